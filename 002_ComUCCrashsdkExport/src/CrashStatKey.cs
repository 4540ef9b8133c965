/*
 * Exposes the statistic keys of a Java class to .NET as integer constants, and wraps that Java
 * class as a managed peer object. Each constant carries a Register attribute naming the Java field
 * it mirrors, and only its plain int value reaches callers. All JNI lookups go through one static
 * JniPeerMembers instance, which the class-reference property, the threshold overrides and the
 * public constructor all read. A new instance either keeps a handle that is already set or asks
 * JNI to create a Java object with the no-argument signature.
 */
using System;

namespace Com.UC.Crashsdk.Export {
    [global::Android.Runtime.Register("com/uc/crashsdk/export/CrashStatKey", DoNotGenerateAcw = true)]
    public class CrashStatKey : global::Java.Lang.Object {
        /// <summary>
        /// These are C# const fields, so their values are compiled into every calling assembly, and
        /// a changed value here reaches callers only after they are rebuilt. The numbers are
        /// neither contiguous nor grouped by name: the ANR keys use 40 to 43, the app start keys
        /// use 100 and 102, and the exception keys use 1, 2 and 101.
        /// </summary>
        [global::Android.Runtime.Register ("ANR_BG_CRASH_TIMES")]
        public const int AnrBgCrashTimes = (int) 43;

        [global::Android.Runtime.Register ("ANR_BG_TIMES")]
        public const int AnrBgTimes = (int) 41;

        [global::Android.Runtime.Register ("ANR_FG_CRASH_TIMES")]
        public const int AnrFgCrashTimes = (int) 42;

        [global::Android.Runtime.Register ("ANR_FG_TIMES")]
        public const int AnrFgTimes = (int) 40;

        [global::Android.Runtime.Register ("APP_HOT_START_TIMES")]
        public const int AppHotStartTimes = (int) 102;

        [global::Android.Runtime.Register ("APP_START_TIMES")]
        public const int AppStartTimes = (int) 100;

        [global::Android.Runtime.Register ("EXCEPTION_ALL_TIMES")]
        public const int ExceptionAllTimes = (int) 1;

        [global::Android.Runtime.Register ("EXCEPTION_BG_TIMES")]
        public const int ExceptionBgTimes = (int) 101;

        [global::Android.Runtime.Register ("EXCEPTION_FG_TIMES")]
        public const int ExceptionFgTimes = (int) 2;

        [global::Android.Runtime.Register ("JAVA_BG_TIMES")]
        public const int JavaBgTimes = (int) 4;

        [global::Android.Runtime.Register ("JAVA_FG_TIMES")]
        public const int JavaFgTimes = (int) 3;

        [global::Android.Runtime.Register ("LOG_ABANDONED_BUILTIN_FILE")]
        public const int LogAbandonedBuiltinFile = (int) 22;

        [global::Android.Runtime.Register ("LOG_ABANDONED_CUSTOM_FILE")]
        public const int LogAbandonedCustomFile = (int) 23;

        [global::Android.Runtime.Register ("LOG_ABANDONED_FILE")]
        public const int LogAbandonedFile = (int) 16;

        [global::Android.Runtime.Register ("LOG_EMPTY_FILE")]
        public const int LogEmptyFile = (int) 15;

        [global::Android.Runtime.Register ("LOG_LARGE_FILE")]
        public const int LogLargeFile = (int) 17;

        [global::Android.Runtime.Register ("LOG_LEGACY_TMP_FILE")]
        public const int LogLegacyTmpFile = (int) 200;

        [global::Android.Runtime.Register ("LOG_RENAMED_COUNT")]
        public const int LogRenamedCount = (int) 25;

        [global::Android.Runtime.Register ("LOG_SAFE_SKIP_COUNT")]
        public const int LogSafeSkipCount = (int) 26;

        [global::Android.Runtime.Register ("LOG_UPLOAD_BUILTIN_LIMIT")]
        public const int LogUploadBuiltinLimit = (int) 20;

        [global::Android.Runtime.Register ("LOG_UPLOAD_BYTES_LIMIT")]
        public const int LogUploadBytesLimit = (int) 19;

        [global::Android.Runtime.Register ("LOG_UPLOAD_CUSTOM_LIMIT")]
        public const int LogUploadCustomLimit = (int) 21;

        [global::Android.Runtime.Register ("LOG_UPLOAD_ENCRYPT_COUNT")]
        public const int LogUploadEncryptCount = (int) 201;

        [global::Android.Runtime.Register ("LOG_UPLOAD_FAILURE")]
        public const int LogUploadFailure = (int) 14;

        [global::Android.Runtime.Register ("LOG_UPLOAD_LIMIT")]
        public const int LogUploadLimit = (int) 18;

        [global::Android.Runtime.Register ("LOG_UPLOAD_SUCCESS")]
        public const int LogUploadSuccess = (int) 13;

        [global::Android.Runtime.Register ("LOG_UPLOAD_ZIP_COUNT")]
        public const int LogUploadZipCount = (int) 24;

        [global::Android.Runtime.Register ("NATIVE_ANR_BG_TIMES")]
        public const int NativeAnrBgTimes = (int) 28;

        [global::Android.Runtime.Register ("NATIVE_ANR_FG_TIMES")]
        public const int NativeAnrFgTimes = (int) 27;

        [global::Android.Runtime.Register ("NATIVE_BG_TIMES")]
        public const int NativeBgTimes = (int) 8;

        [global::Android.Runtime.Register ("NATIVE_FG_TIMES")]
        public const int NativeFgTimes = (int) 7;

        [global::Android.Runtime.Register ("NATIVE_HANDLE_OK_TIMES")]
        public const int NativeHandleOkTimes = (int) 9;

        [global::Android.Runtime.Register ("UNEXP_ANR_TIMES")]
        public const int UnexpAnrTimes = (int) 10;

        [global::Android.Runtime.Register ("UNEXP_BG_TIMES")]
        public const int UnexpBgTimes = (int) 12;

        [global::Android.Runtime.Register ("UNEXP_EXIT_TIMES")]
        public const int UnexpExitTimes = (int) 31;

        [global::Android.Runtime.Register ("UNEXP_FG_TIMES")]
        public const int UnexpFgTimes = (int) 11;

        [global::Android.Runtime.Register ("UNEXP_KILLED_TIMES")]
        public const int UnexpKilledTimes = (int) 30;

        [global::Android.Runtime.Register ("UNEXP_LOW_MEM_TIMES")]
        public const int UnexpLowMemTimes = (int) 29;

        [global::Android.Runtime.Register ("UNEXP_RESTART_TIMES")]
        public const int UnexpRestartTimes = (int) 32;

        /// <summary>
        /// Gives the raw JNI class handle that _members resolved from the name
        /// "com/uc/crashsdk/export/CrashStatKey".
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Every instance returns the same static member table, so per-class JNI lookups are not
        /// repeated for each object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold overrides report this class's own Java class and managed type, and both
        /// are read from _members.
        /// </summary>
        override protected IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        override protected global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Built once for the type from the same JNI name as the class-level Register attribute and
        /// from typeof(CrashStatKey). The properties above depend on this pairing to resolve the
        /// right class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/uc/crashsdk/export/CrashStatKey", typeof (CrashStatKey));

        /// <summary>
        /// The runtime calls this constructor to wrap a Java object that already exists. The
        /// transfer argument decides how this peer treats the reference it receives.
        /// </summary>
        protected CrashStatKey (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CrashStatKey () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, and creating
            // another one here would leave it unused.
            if (Handle != IntPtr.Zero)
                return;

            try {
                {
                    // Passing GetType() instead of typeof(CrashStatKey) makes a derived managed
                    // type take part in creation, and the null argument list matches the "()V"
                    // signature.
                    var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    // The peer takes over the local reference that JNI returned, and the handle is
                    // set before the finishing step runs.
                    SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    // Construction finishes with the same "()V" signature only after SetHandle has
                    // bound the new object to this peer, so these three calls must stay in this
                    // order.
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                    return;
                }
            } finally {
            }
        }
    }
}
