/*
 * Exposes the fields of a Java configuration object to C# as read/write properties, and creates
 * new instances of that Java class through JNI. Each property accessor passes a
 * "fieldName.descriptor" id either to one of the static helpers or straight to the shared _members
 * field table, which reads or writes the Java field on the object behind this wrapper's handle.
 * Nothing is stored on the managed side, so every get shows the Java field's current value and
 * every set is seen at once by Java code holding the same object. The three public constructors
 * create the Java object first and then bind its handle to this wrapper. The protected constructor
 * wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UC.Crashsdk.Export {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is generated; this managed type maps onto
	/// the existing Java class named in the attribute.
	/// </summary>
	[Register ("com/uc/crashsdk/export/CustomInfo", DoNotGenerateAcw=true)]
	public class CustomInfo : Java.Lang.Object {

		/// <summary>
		/// Shared by all instances: it resolves the Java class once and looks up fields and
		/// constructors by the id strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uc/crashsdk/export/CustomInfo", typeof (CustomInfo));

		static bool GetBool (CustomInfo self, string id)
		{
			return _members.InstanceFields.GetBooleanValue (id, self);
		}

		static int GetInt (CustomInfo self, string id)
		{
			return _members.InstanceFields.GetInt32Value (id, self);
		}

		static long GetLong (CustomInfo self, string id)
		{
			return _members.InstanceFields.GetInt64Value (id, self);
		}

		static string GetText (CustomInfo self, string id)
		{
			// The field value comes back as a JNI local reference to the Java string, or a zero
			// handle if the field holds null.
			var __v = _members.InstanceFields.GetObjectValue (id, self);
			// TransferLocalRef lets GetString delete the local reference after copying the
			// characters, so repeated reads don't pile up local references. A zero handle yields a
			// null C# string.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static void SetText (CustomInfo self, string id, string value)
		{
			// NewString makes a new Java string as a local reference. A null value gives a zero
			// handle, which stores Java null in the field.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (id, self, new JniObjectReference (native_value));
			} finally {
				// The field now refers to the string object itself, so the local reference is no
				// longer needed. Deleting it in finally also covers a failed SetValue.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Register maps the property to the Java field name, but the accessors pick the field by
		/// their own id string. If the field is renamed, both must change together.
		/// </summary>
		[Register ("mAddPvForNewDay")]
		public bool MAddPvForNewDay {
			get { return GetBool (this, "mAddPvForNewDay.Z"); }
			// Primitive setters pass the value straight to SetValue, with no JNI reference to
			// create or release, unlike the string setters that go through SetText.
			set { _members.InstanceFields.SetValue ("mAddPvForNewDay.Z", this, value); }
		}

		[Register ("mAnrTraceStrategy")]
		public int MAnrTraceStrategy {
			get { return GetInt (this, "mAnrTraceStrategy.I"); }
			set { _members.InstanceFields.SetValue ("mAnrTraceStrategy.I", this, value); }
		}

		/// <summary>
		/// String properties use the descriptor Ljava/lang/String;, the full JNI form with its
		/// leading L and trailing semicolon, and route both ways through GetText and SetText.
		/// </summary>
		[Register ("mAppId")]
		public string MAppId {
			get { return GetText (this, "mAppId.Ljava/lang/String;"); }
			set { SetText (this, "mAppId.Ljava/lang/String;", value); }
		}

		[Register ("mAutoDeleteOldVersionStats")]
		public bool MAutoDeleteOldVersionStats {
			get { return GetBool (this, "mAutoDeleteOldVersionStats.Z"); }
			set { _members.InstanceFields.SetValue ("mAutoDeleteOldVersionStats.Z", this, value); }
		}

		[Register ("mAutoDetectLifeCycle")]
		public bool MAutoDetectLifeCycle {
			get { return GetBool (this, "mAutoDetectLifeCycle.Z"); }
			set { _members.InstanceFields.SetValue ("mAutoDetectLifeCycle.Z", this, value); }
		}

		[Register ("mBackupLogs")]
		public bool MBackupLogs {
			get { return GetBool (this, "mBackupLogs.Z"); }
			set { _members.InstanceFields.SetValue ("mBackupLogs.Z", this, value); }
		}

		[Register ("mCallJavaDefaultHandler")]
		public bool MCallJavaDefaultHandler {
			get { return GetBool (this, "mCallJavaDefaultHandler.Z"); }
			set { _members.InstanceFields.SetValue ("mCallJavaDefaultHandler.Z", this, value); }
		}

		[Register ("mCallNativeDefaultHandler")]
		public bool MCallNativeDefaultHandler {
			get { return GetBool (this, "mCallNativeDefaultHandler.Z"); }
			set { _members.InstanceFields.SetValue ("mCallNativeDefaultHandler.Z", this, value); }
		}

		[Register ("mCrashLogsFolderName")]
		public string MCrashLogsFolderName {
			get { return GetText (this, "mCrashLogsFolderName.Ljava/lang/String;"); }
			set { SetText (this, "mCrashLogsFolderName.Ljava/lang/String;", value); }
		}

		[Register ("mCrashRestartInterval")]
		public int MCrashRestartInterval {
			get { return GetInt (this, "mCrashRestartInterval.I"); }
			set { _members.InstanceFields.SetValue ("mCrashRestartInterval.I", this, value); }
		}

		[Register ("mDebug")]
		public bool MDebug {
			get { return GetBool (this, "mDebug.Z"); }
			set { _members.InstanceFields.SetValue ("mDebug.Z", this, value); }
		}

		/// <summary>
		/// Long properties use the descriptor J and go through GetLong. The C# type must match the
		/// Java field's type, because the descriptor is what selects the field.
		/// </summary>
		[Register ("mDisableBackgroundSignals")]
		public long MDisableBackgroundSignals {
			get { return GetLong (this, "mDisableBackgroundSignals.J"); }
			set { _members.InstanceFields.SetValue ("mDisableBackgroundSignals.J", this, value); }
		}

		[Register ("mDisableSignals")]
		public long MDisableSignals {
			get { return GetLong (this, "mDisableSignals.J"); }
			set { _members.InstanceFields.SetValue ("mDisableSignals.J", this, value); }
		}

		[Register ("mDumpHprofDataForJavaOOM")]
		public bool MDumpHprofDataForJavaOOM {
			get { return GetBool (this, "mDumpHprofDataForJavaOOM.Z"); }
			set { _members.InstanceFields.SetValue ("mDumpHprofDataForJavaOOM.Z", this, value); }
		}

		[Register ("mDumpUserSolibBuildId")]
		public bool MDumpUserSolibBuildId {
			get { return GetBool (this, "mDumpUserSolibBuildId.Z"); }
			set { _members.InstanceFields.SetValue ("mDumpUserSolibBuildId.Z", this, value); }
		}

		[Register ("mEnableStatReport")]
		public bool MEnableStatReport {
			get { return GetBool (this, "mEnableStatReport.Z"); }
			set { _members.InstanceFields.SetValue ("mEnableStatReport.Z", this, value); }
		}

		[Register ("mEncryptLog")]
		public bool MEncryptLog {
			get { return GetBool (this, "mEncryptLog.Z"); }
			set { _members.InstanceFields.SetValue ("mEncryptLog.Z", this, value); }
		}

		[Register ("mFdDumpMinLimit")]
		public int MFdDumpMinLimit {
			get { return GetInt (this, "mFdDumpMinLimit.I"); }
			set { _members.InstanceFields.SetValue ("mFdDumpMinLimit.I", this, value); }
		}

		[Register ("mInfoSaveFrequency")]
		public int MInfoSaveFrequency {
			get { return GetInt (this, "mInfoSaveFrequency.I"); }
			set { _members.InstanceFields.SetValue ("mInfoSaveFrequency.I", this, value); }
		}

		[Register ("mInfoUpdateInterval")]
		public int MInfoUpdateInterval {
			get { return GetInt (this, "mInfoUpdateInterval.I"); }
			set { _members.InstanceFields.SetValue ("mInfoUpdateInterval.I", this, value); }
		}

		[Register ("mIsInternational")]
		public bool MIsInternational {
			get { return GetBool (this, "mIsInternational.Z"); }
			set { _members.InstanceFields.SetValue ("mIsInternational.Z", this, value); }
		}

		[Register ("mJavaCrashLogFileName")]
		public string MJavaCrashLogFileName {
			get { return GetText (this, "mJavaCrashLogFileName.Ljava/lang/String;"); }
			set { SetText (this, "mJavaCrashLogFileName.Ljava/lang/String;", value); }
		}

		[Register ("mLogMaxBytesLimit")]
		public int MLogMaxBytesLimit {
			get { return GetInt (this, "mLogMaxBytesLimit.I"); }
			set { _members.InstanceFields.SetValue ("mLogMaxBytesLimit.I", this, value); }
		}

		[Register ("mLogMaxUploadBytesLimit")]
		public int MLogMaxUploadBytesLimit {
			get { return GetInt (this, "mLogMaxUploadBytesLimit.I"); }
			set { _members.InstanceFields.SetValue ("mLogMaxUploadBytesLimit.I", this, value); }
		}

		[Register ("mLogsBackupPathName")]
		public string MLogsBackupPathName {
			get { return GetText (this, "mLogsBackupPathName.Ljava/lang/String;"); }
			set { SetText (this, "mLogsBackupPathName.Ljava/lang/String;", value); }
		}

		[Register ("mMaxAnrLogCountPerProcess")]
		public int MMaxAnrLogCountPerProcess {
			get { return GetInt (this, "mMaxAnrLogCountPerProcess.I"); }
			set { _members.InstanceFields.SetValue ("mMaxAnrLogCountPerProcess.I", this, value); }
		}

		[Register ("mMaxAnrLogcatLineCount")]
		public int MMaxAnrLogcatLineCount {
			get { return GetInt (this, "mMaxAnrLogcatLineCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxAnrLogcatLineCount.I", this, value); }
		}

		[Register ("mMaxBuiltinLogFilesCount")]
		public int MMaxBuiltinLogFilesCount {
			get { return GetInt (this, "mMaxBuiltinLogFilesCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxBuiltinLogFilesCount.I", this, value); }
		}

		[Register ("mMaxCustomLogCountPerTypePerDay")]
		public int MMaxCustomLogCountPerTypePerDay {
			get { return GetInt (this, "mMaxCustomLogCountPerTypePerDay.I"); }
			set { _members.InstanceFields.SetValue ("mMaxCustomLogCountPerTypePerDay.I", this, value); }
		}

		[Register ("mMaxCustomLogFilesCount")]
		public int MMaxCustomLogFilesCount {
			get { return GetInt (this, "mMaxCustomLogFilesCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxCustomLogFilesCount.I", this, value); }
		}

		[Register ("mMaxJavaLogcatLineCount")]
		public int MMaxJavaLogcatLineCount {
			get { return GetInt (this, "mMaxJavaLogcatLineCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxJavaLogcatLineCount.I", this, value); }
		}

		[Register ("mMaxNativeLogcatLineCount")]
		public int MMaxNativeLogcatLineCount {
			get { return GetInt (this, "mMaxNativeLogcatLineCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxNativeLogcatLineCount.I", this, value); }
		}

		[Register ("mMaxUnexpLogcatLineCount")]
		public int MMaxUnexpLogcatLineCount {
			get { return GetInt (this, "mMaxUnexpLogcatLineCount.I"); }
			set { _members.InstanceFields.SetValue ("mMaxUnexpLogcatLineCount.I", this, value); }
		}

		[Register ("mMaxUploadBuiltinLogCountPerDay")]
		public int MMaxUploadBuiltinLogCountPerDay {
			get { return GetInt (this, "mMaxUploadBuiltinLogCountPerDay.I"); }
			set { _members.InstanceFields.SetValue ("mMaxUploadBuiltinLogCountPerDay.I", this, value); }
		}

		/// <summary>
		/// Like the other J fields, this holds a 64-bit Java long, so values above int.MaxValue
		/// such as 3000000000 are kept without truncation.
		/// </summary>
		[Register ("mMaxUploadBytesPerDay")]
		public long MMaxUploadBytesPerDay {
			get { return GetLong (this, "mMaxUploadBytesPerDay.J"); }
			set { _members.InstanceFields.SetValue ("mMaxUploadBytesPerDay.J", this, value); }
		}

		[Register ("mMaxUploadCustomLogCountPerDay")]
		public int MMaxUploadCustomLogCountPerDay {
			get { return GetInt (this, "mMaxUploadCustomLogCountPerDay.I"); }
			set { _members.InstanceFields.SetValue ("mMaxUploadCustomLogCountPerDay.I", this, value); }
		}

		[Register ("mMonitorBattery")]
		public bool MMonitorBattery {
			get { return GetBool (this, "mMonitorBattery.Z"); }
			set { _members.InstanceFields.SetValue ("mMonitorBattery.Z", this, value); }
		}

		[Register ("mNativeCrashLogFileName")]
		public string MNativeCrashLogFileName {
			get { return GetText (this, "mNativeCrashLogFileName.Ljava/lang/String;"); }
			set { SetText (this, "mNativeCrashLogFileName.Ljava/lang/String;", value); }
		}

		[Register ("mOmitJavaCrash")]
		public bool MOmitJavaCrash {
			get { return GetBool (this, "mOmitJavaCrash.Z"); }
			set { _members.InstanceFields.SetValue ("mOmitJavaCrash.Z", this, value); }
		}

		[Register ("mOmitNativeCrash")]
		public bool MOmitNativeCrash {
			get { return GetBool (this, "mOmitNativeCrash.Z"); }
			set { _members.InstanceFields.SetValue ("mOmitNativeCrash.Z", this, value); }
		}

		[Register ("mPrintStackInfos")]
		public bool MPrintStackInfos {
			get { return GetBool (this, "mPrintStackInfos.Z"); }
			set { _members.InstanceFields.SetValue ("mPrintStackInfos.Z", this, value); }
		}

		[Register ("mRenameFileToDefaultName")]
		public bool MRenameFileToDefaultName {
			get { return GetBool (this, "mRenameFileToDefaultName.Z"); }
			set { _members.InstanceFields.SetValue ("mRenameFileToDefaultName.Z", this, value); }
		}

		[Register ("mReservedJavaFileHandleCount")]
		public int MReservedJavaFileHandleCount {
			get { return GetInt (this, "mReservedJavaFileHandleCount.I"); }
			set { _members.InstanceFields.SetValue ("mReservedJavaFileHandleCount.I", this, value); }
		}

		[Register ("mReservedNativeFileHandleCount")]
		public int MReservedNativeFileHandleCount {
			get { return GetInt (this, "mReservedNativeFileHandleCount.I"); }
			set { _members.InstanceFields.SetValue ("mReservedNativeFileHandleCount.I", this, value); }
		}

		/// <summary>
		/// This is read and written as a 64-bit long through the J descriptor, like the other long
		/// properties above.
		/// </summary>
		[Register ("mReservedNativeMemoryBytes")]
		public long MReservedNativeMemoryBytes {
			get { return GetLong (this, "mReservedNativeMemoryBytes.J"); }
			set { _members.InstanceFields.SetValue ("mReservedNativeMemoryBytes.J", this, value); }
		}

		[Register ("mSyncUploadLogs")]
		public bool MSyncUploadLogs {
			get { return GetBool (this, "mSyncUploadLogs.Z"); }
			set { _members.InstanceFields.SetValue ("mSyncUploadLogs.Z", this, value); }
		}

		[Register ("mSyncUploadSetupCrashLogs")]
		public bool MSyncUploadSetupCrashLogs {
			get { return GetBool (this, "mSyncUploadSetupCrashLogs.Z"); }
			set { _members.InstanceFields.SetValue ("mSyncUploadSetupCrashLogs.Z", this, value); }
		}

		[Register ("mTagFilesFolderName")]
		public string MTagFilesFolderName {
			get { return GetText (this, "mTagFilesFolderName.Ljava/lang/String;"); }
			set { SetText (this, "mTagFilesFolderName.Ljava/lang/String;", value); }
		}

		[Register ("mThreadsDumpMinLimit")]
		public int MThreadsDumpMinLimit {
			get { return GetInt (this, "mThreadsDumpMinLimit.I"); }
			set { _members.InstanceFields.SetValue ("mThreadsDumpMinLimit.I", this, value); }
		}

		[Register ("mUnexpCrashLogFileName")]
		public string MUnexpCrashLogFileName {
			get { return GetText (this, "mUnexpCrashLogFileName.Ljava/lang/String;"); }
			set { SetText (this, "mUnexpCrashLogFileName.Ljava/lang/String;", value); }
		}

		[Register ("mUnexpDelayMillSeconds")]
		public int MUnexpDelayMillSeconds {
			get { return GetInt (this, "mUnexpDelayMillSeconds.I"); }
			set { _members.InstanceFields.SetValue ("mUnexpDelayMillSeconds.I", this, value); }
		}

		[Register ("mUnexpSubTypes")]
		public int MUnexpSubTypes {
			get { return GetInt (this, "mUnexpSubTypes.I"); }
			set { _members.InstanceFields.SetValue ("mUnexpSubTypes.I", this, value); }
		}

		[Register ("mZipLog")]
		public bool MZipLog {
			get { return GetBool (this, "mZipLog.Z"); }
			set { _members.InstanceFields.SetValue ("mZipLog.Z", this, value); }
		}

		/// <summary>
		/// The last string property, handled through GetText and SetText like the others, so a null
		/// assignment is stored as Java null.
		/// </summary>
		[Register ("mZippedLogExtension")]
		public string MZippedLogExtension {
			get { return GetText (this, "mZippedLogExtension.Ljava/lang/String;"); }
			set { SetText (this, "mZippedLogExtension.Ljava/lang/String;", value); }
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. Callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's lookup table, so its member
		/// access resolves against this Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java class handle for this binding level to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type tied to the same binding level, matching ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected CustomInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe CustomInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java no-argument constructor, which selects it among the
			// class's constructors.
			const string __id = "()V";

			// The handle is already set when this managed object is being created for a Java
			// object that already exists. Returning here stops a second Java object from being
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type, so a managed
			// subclass gets its own Java type. SetHandle runs before FinishCreateInstance so this
			// peer is bound before the Java constructor body runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lcom/uc/crashsdk/export/CustomInfo;)V", "")]
		public unsafe CustomInfo (CustomInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Matches the Java constructor that takes another object of the same class.
			const string __id = "(Lcom/uc/crashsdk/export/CustomInfo;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot argument array on the stack. It is valid only during this call, which
				// is all StartCreateInstance and FinishCreateInstance need.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed as a zero handle, so the Java constructor receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor returns, so its handle stays valid
				// while it is in use.
				GC.KeepAlive (p0);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CustomInfo (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The C# string is turned into a Java string local reference before the constructor
			// call, which needs a JNI object rather than a managed string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the local reference after the Java constructor has received it. Because it
				// runs in finally, it also runs if creating the instance throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
