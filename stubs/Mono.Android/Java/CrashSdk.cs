// Stand-in for the Java side of the bound crash-report jar (com.uc.crashsdk.export): the settings
// objects the bindings read and write field by field. A copy constructor copies every field.
using Android.Runtime;
using System.Linq;
using Java.Lang;

namespace com.uc.crashsdk.export {

	public class CustomInfo {
		public bool mAddPvForNewDay, mAutoDeleteOldVersionStats, mAutoDetectLifeCycle, mBackupLogs,
			mCallJavaDefaultHandler, mCallNativeDefaultHandler, mDebug, mDumpHprofDataForJavaOOM,
			mDumpUserSolibBuildId, mEnableStatReport, mEncryptLog, mIsInternational, mMonitorBattery, mOmitJavaCrash,
			mOmitNativeCrash, mPrintStackInfos, mRenameFileToDefaultName, mSyncUploadLogs, mSyncUploadSetupCrashLogs,
			mZipLog;
		public int mAnrTraceStrategy, mCrashRestartInterval, mFdDumpMinLimit, mInfoSaveFrequency,
			mInfoUpdateInterval, mLogMaxBytesLimit, mLogMaxUploadBytesLimit, mMaxAnrLogCountPerProcess,
			mMaxAnrLogcatLineCount, mMaxBuiltinLogFilesCount, mMaxCustomLogCountPerTypePerDay,
			mMaxCustomLogFilesCount, mMaxJavaLogcatLineCount, mMaxNativeLogcatLineCount, mMaxUnexpLogcatLineCount,
			mMaxUploadBuiltinLogCountPerDay, mMaxUploadCustomLogCountPerDay, mReservedJavaFileHandleCount,
			mReservedNativeFileHandleCount, mThreadsDumpMinLimit, mUnexpDelayMillSeconds, mUnexpSubTypes;
		public long mDisableBackgroundSignals, mDisableSignals, mMaxUploadBytesPerDay, mReservedNativeMemoryBytes;
		public string? mAppId, mCrashLogsFolderName, mJavaCrashLogFileName, mLogsBackupPathName,
			mNativeCrashLogFileName, mTagFilesFolderName, mUnexpCrashLogFileName, mZippedLogExtension;

		public CustomInfo ()
		{
		}

		public CustomInfo (string? appId)
		{
			mAppId = appId;
		}

		public CustomInfo (CustomInfo source)
		{
			foreach (var f in typeof (CustomInfo).GetFields ())
				f.SetValue (this, f.GetValue (source));
		}
	}

	public class CustomLogInfo {
		public bool mAddBuildId, mAddFooter, mAddHeader, mAddLogcat, mAddThreadsDump, mUploadNow;
		public string? mLogType;
		public StringBuffer? mData;
		public JavaList? mCachedInfos, mCallbacks, mDumpFiles, mDumpTids;

		public CustomLogInfo (StringBuffer? data, string? logType)
		{
			mData = data;
			mLogType = logType;
		}

		/// <summary>The copy gets buffers and lists of its own with the same contents.</summary>
		public CustomLogInfo (CustomLogInfo source)
		{
			foreach (var f in typeof (CustomLogInfo).GetFields ())
				f.SetValue (this, f.GetValue (source));
			mData = source.mData == null ? null : new StringBuffer (source.mData.ToString ());
			mCachedInfos = Copy (source.mCachedInfos);
			mCallbacks = Copy (source.mCallbacks);
			mDumpFiles = Copy (source.mDumpFiles);
			mDumpTids = Copy (source.mDumpTids);
		}

		static JavaList? Copy (JavaList? list) => list == null ? null : new JavaList (list.items.ToList ());
	}

	public class DumpFileInfo {
		public bool mDeleteAfterDump, mIsEncrypted, mWriteCategory;
		public int mLogType;
		public string? mCategory, mFileTobeDump;

		public DumpFileInfo (string? category, string? fileToBeDumped, int logType)
		{
			mCategory = category;
			mFileTobeDump = fileToBeDumped;
			mLogType = logType;
		}

		public DumpFileInfo (DumpFileInfo source)
		{
			foreach (var f in typeof (DumpFileInfo).GetFields ())
				f.SetValue (this, f.GetValue (source));
		}
	}

	public class CrashStatKey {
	}

	public class ExitType {
	}
}
