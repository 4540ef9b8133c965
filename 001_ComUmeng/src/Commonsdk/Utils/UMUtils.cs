/*
 * Makes the static methods of one Java class callable from C# through JNI, plus a constructor and
 * the peer plumbing that the Java.Lang.Object base expects. Each call wrapper follows the same
 * path. It names the Java method by a "name.signature" id and turns managed arguments into JNI
 * values in a stack-allocated array. It then invokes the method through the shared _members table
 * and turns the returned reference or primitive back into a managed value. Java strings made for
 * arguments are local references deleted in finally blocks, and Context, File or GL10 arguments
 * are kept alive until the call returns. The wrappers hold no state and cache no results, so every
 * call reaches Java again.
 */
using System;

namespace Com.Umeng.Commonsdk.Utils
{
    /// <summary>
    /// <para>主要提供一些通用的方法 如网络连接检测、设备基本信息 </para>
    /// </summary>
    /// <java-name>com/umeng/commonsdk/utils/UMUtils</java-name>
    [global::Android.Runtime.Register("com/umeng/commonsdk/utils/UMUtils", DoNotGenerateAcw = true)]
    public class UMUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// The one lookup table shared by every member. It is bound to a Java class name and to
        /// this managed type, and it turns each "name.signature" id into a JNI method ID. Being a
        /// static field initializer, it is ready before any constructor, property or method of this
        /// class runs.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/umeng/commonsdk/utils/UMUtils", typeof(global::Com.Umeng.Commonsdk.Utils.UMUtils));

        /// <summary>
        /// Hides the inherited class_ref with the JNI class handle of this type, taken from the
        /// peer type held by _members. The handle belongs to that peer type, so callers should use
        /// it without deleting it.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                // Reads through _members each time rather than storing a copy, so class_ref,
                // ThresholdClass and JniPeerMembers always agree on the same class.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the same table used by the static wrappers, so
        /// instance-level peer operations resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The base class uses ThresholdClass and ThresholdType to tell a call on this bound type
        /// from one on a managed subclass. Both come from _members, so they name this Java class
        /// and this managed type.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is the managed type registered with _members at construction of the table, which is
        /// UMUtils itself.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether the
        /// wrapper takes over the given reference, and must later release it, or only borrows it.
        /// No Java constructor runs on this path.
        /// </summary>
        protected UMUtils(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <java-name>DEFAULT_TIMEZONE</java-name>
        [global::Android.Runtime.Register("DEFAULT_TIMEZONE")]
        public const int DefaultTimezone = (int)8;

        /// <java-name>MOBILE_NETWORK</java-name>
        [global::Android.Runtime.Register("MOBILE_NETWORK")]
        public const string MobileNetwork = "2G/3G";

        /// <java-name>UNKNOW</java-name>
        [global::Android.Runtime.Register("UNKNOW")]
        public const string Unknow = "";

        /// <java-name>WIFI</java-name>
        [global::Android.Runtime.Register("WIFI")]
        public const string Wifi = "Wi-Fi";

        /// <summary>
        /// The base call first builds a wrapper with no Java object attached (IntPtr.Zero,
        /// DoNotTransfer); the steps below create the Java object and attach it, in an order that
        /// must be kept.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe UMUtils() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object was already attached while the base
            // constructor ran, so creating a second one is skipped and the existing one is kept.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // The no-argument signature "()V" selects the Java constructor, and passing the
            // runtime type lets a managed subclass be created as its own Java type rather than as
            // this class. The result is a local reference.
            global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // TransferLocalRef hands the local reference to the wrapper, which keeps its own
            // lasting reference and drops the local one. The handle must be set here, before
            // FinishCreateInstance, because that step acts on this wrapper's handle.
            base.SetHandle(o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the matching Java no-argument constructor on the object now attached,
            // completing creation; only after this does the instance behave as a fully built Java
            // object.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Static property whose getter calls a no-argument Java method and wraps the
        /// java.util.Properties it returns; each read makes a fresh call, so callers wanting a
        /// stable snapshot should keep the returned object.
        /// </summary>
        public static unsafe global::Java.Util.Properties BuildProp
        {
            [global::Android.Runtime.Register("getBuildProp", "()Ljava/util/Properties;", "")]
            get
            {
                // Each id is the Java method name, a dot, then the JNI signature; here "()" means
                // no parameters and "Ljava/util/Properties;" is the return type. Lookup is by this
                // exact text, so a mismatch only shows when the member is first called.
                const string __id = "getBuildProp.()Ljava/util/Properties;";

                // With no arguments there is nothing to release, so the finally block is empty;
                // CPU and IsSdCardWrittenable have the same shape.
                try
                {
                    // A null argument pointer is valid here because the signature takes no
                    // parameters. The returned value is a local reference that must be taken over
                    // or freed.
                    global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetObject with TransferLocalRef wraps the returned reference as a Properties
                    // object and takes over releasing the local reference; a null Java result
                    // comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Properties>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same no-argument pattern as BuildProp, but the Java return type is java.lang.String, so
        /// the result is copied into a managed string instead of wrapped.
        /// </summary>
        public static unsafe string CPU
        {
            [global::Android.Runtime.Register("getCPU", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getCPU.()Ljava/lang/String;";

                try
                {
                    global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetString copies the Java characters into a new managed string and, under
                    // TransferLocalRef, deletes the local reference afterwards. A null Java string
                    // yields null, so callers must handle a null CPU value.
                    return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// "Z" in the signature is a JNI boolean. It comes back directly as a bool, so there is no
        /// reference to convert or free.
        /// </summary>
        public static unsafe bool IsSdCardWrittenable
        {
            [global::Android.Runtime.Register("isSdCardWrittenable", "()Z", "")]
            get
            {
                const string __id = "isSdCardWrittenable.()Z";

                try
                {
                    // InvokeBooleanMethod returns the Java result unchanged; a Java exception
                    // thrown by the method is raised on the managed side instead of a value.
                    return _members.StaticMethods.InvokeBooleanMethod(__id, null);
                }
                finally
                {
                }
            }
        }


        /// <summary>
        /// One string in, one string out, also used by EncryptBySHA1. The managed string becomes a
        /// Java string and is passed as the only argument, and the Java result is copied back. The
        /// digest and its text format are decided entirely by the Java method.
        /// </summary>
        [global::Android.Runtime.Register("MD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string MD5(string p0)
        {
            const string __id = "MD5.(Ljava/lang/String;)Ljava/lang/String;";
            // NewString makes the argument a Java string held as a local reference. It is created
            // before the try so that the finally block can always delete it; a null p0 gives a
            // zero handle, which Java receives as null.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                // The argument array lives on the stack only for this call. Its length, 1, must
                // equal the number of parameters in the signature "(Ljava/lang/String;)".
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // InvokeObjectMethod returns a local reference to the Java result string; it is
                // freed by GetString on the next line.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Local references fill a limited per-thread table, so the argument string is
                // deleted even when the Java call throws. A Java exception still reaches the
                // caller after this block runs.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Context and string in, boolean out. The string is made before the try, the Context is
        /// passed by handle, and in finally the string is deleted and the Context kept alive.
        /// CheckIntentFilterData, CheckMetaData and CheckPermission repeat this shape.
        /// </summary>
        [global::Android.Runtime.Register("checkAndroidManifest", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckAndroidManifest(global::Android.Content.Context p0, string p1)
        {
            const string __id = "checkAndroidManifest.(Landroid/content/Context;Ljava/lang/String;)Z";
            // Only the string needs a new Java object. The Context already is a Java-backed
            // wrapper and is passed by its existing handle.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                // Two slots for the two parameters in
                // "(Landroid/content/Context;Ljava/lang/String;)Z", filled in that order: slot 0
                // the Context, slot 1 the string. Swapping them would send each value to the wrong
                // Java parameter.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // Only the raw handle of the Context wrapper is passed, with no new reference
                // made. A null Context becomes IntPtr.Zero and reaches Java as null.
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                // The boolean result needs no conversion, so the value is returned straight from
                // the try while the finally block still runs.
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                // Because Java got only a raw handle, GC.KeepAlive stops the Context wrapper from
                // being collected, and its Java reference released, before the call has returned.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Marshals exactly like CheckAndroidManifest; only the Java method named in the id
        /// differs, so any rule on what p1 must contain lives in Java.
        /// </summary>
        [global::Android.Runtime.Register("checkIntentFilterData", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckIntentFilterData(global::Android.Content.Context p0, string p1)
        {
            const string __id = "checkIntentFilterData.(Landroid/content/Context;Ljava/lang/String;)Z";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                // The string is deleted before KeepAlive runs; the two cleanup steps are
                // independent, so their order does not matter.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same Context-plus-string marshalling and boolean result as CheckAndroidManifest; this
        /// wrapper adds no checks of its own on p0 or p1.
        /// </summary>
        [global::Android.Runtime.Register("checkMetaData", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckMetaData(global::Android.Content.Context p0, string p1)
        {
            const string __id = "checkMetaData.(Landroid/content/Context;Ljava/lang/String;)Z";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// One string in, boolean out. No Java object wrapper is among the arguments, so the only
        /// cleanup is deleting the created string and no GC.KeepAlive is needed.
        /// </summary>
        [global::Android.Runtime.Register("checkPath", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckPath(string p0)
        {
            const string __id = "checkPath.(Ljava/lang/String;)Z";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // The boolean result carries no reference, so nothing beyond the argument string
                // has to be released.
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Passes the Context and p1 to Java and returns its boolean unchanged. What happens for a
        /// null Context or an unknown p1 is decided by the Java method, not here.
        /// </summary>
        [global::Android.Runtime.Register("checkPermission", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckPermission(global::Android.Content.Context p0, string p1)
        {
            const string __id = "checkPermission.(Landroid/content/Context;Ljava/lang/String;)Z";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Three parameters take three slots, filled in signature order: Context, then p1, then p2.
        /// Both strings share one Java type, so swapping p1 and p2 would compile and run but send
        /// the values to the wrong Java parameters.
        /// </summary>
        [global::Android.Runtime.Register("checkResource", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool CheckResource(global::Android.Content.Context p0, string p1, string p2)
        {
            const string __id = "checkResource.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z";
            // Both Java strings are created before the try, so the finally block deletes each one
            // after the call.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString(p2);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_p2);
                // With three local references to release, the result is returned from inside the
                // try so the finally block frees both strings first.
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same string-in, string-out marshalling as MD5: one Java string is created and deleted,
        /// and the Java result is copied into a managed string.
        /// </summary>
        [global::Android.Runtime.Register("encryptBySHA1", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string EncryptBySHA1(string p0)
        {
            const string __id = "encryptBySHA1.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Context in, string out. No Java string is made for the argument, so the finally block
        /// only keeps the Context alive. The single-Context string getters below, from
        /// GetAppMD5Signature to GetZData, repeat this exactly.
        /// </summary>
        [global::Android.Runtime.Register("getAppHashKey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppHashKey(global::Android.Content.Context p0)
        {
            const string __id = "getAppHashKey.(Landroid/content/Context;)Ljava/lang/String;";

            // The try exists only so that GC.KeepAlive still runs if the Java method throws;
            // nothing else has to be released for the argument.
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The returned local reference is consumed by GetString on the next line, which
                // both copies and deletes it.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Identical to GetAppHashKey apart from the Java method id; a null return from Java
        /// reaches the caller as null.
        /// </summary>
        [global::Android.Runtime.Register("getAppMD5Signature", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppMD5Signature(global::Android.Content.Context p0)
        {
            const string __id = "getAppMD5Signature.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same single-Context string getter; each call asks Java again, and nothing is cached in
        /// this wrapper.
        /// </summary>
        [global::Android.Runtime.Register("getAppName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppName(global::Android.Content.Context p0)
        {
            const string __id = "getAppName.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same single-Context string getter. The format of the returned key text comes entirely
        /// from the Java method.
        /// </summary>
        [global::Android.Runtime.Register("getAppSHA1Key", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppSHA1Key(global::Android.Content.Context p0)
        {
            const string __id = "getAppSHA1Key.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Context and string in, string out. The id must keep the Java method name exactly as
        /// spelled here, because lookup is by literal name and signature. This is a separate Java
        /// method from the one behind GetAppVersionCode.
        /// </summary>
        [global::Android.Runtime.Register("getAppVersinoCode", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAppVersinoCode(global::Android.Content.Context p0, string p1)
        {
            const string __id = "getAppVersinoCode.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
            // The second argument becomes a Java string local reference that the finally block
            // deletes after the call.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The signature's return type is "Ljava/lang/String;", so the version code comes back as
        /// text rather than an int, and callers parse it if they need a number.
        /// </summary>
        [global::Android.Runtime.Register("getAppVersionCode", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppVersionCode(global::Android.Content.Context p0)
        {
            const string __id = "getAppVersionCode.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// First of two GetAppVersionName overloads. Java tells them apart only by signature: this
        /// id ends in "(Landroid/content/Context;)" and the other in
        /// "(Landroid/content/Context;Ljava/lang/String;)". Each id therefore binds to a different
        /// Java method.
        /// </summary>
        [global::Android.Runtime.Register("getAppVersionName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppVersionName(global::Android.Content.Context p0)
        {
            const string __id = "getAppVersionName.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The two-argument overload also marshals p1 as a Java string, deleted in finally.
        /// Dropping the string from the signature would make this id name the one-argument overload
        /// instead.
        /// </summary>
        [global::Android.Runtime.Register("getAppVersionName", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetAppVersionName(global::Android.Content.Context p0, string p1)
        {
            const string __id = "getAppVersionName.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; a fresh Java call on every use.
        /// </summary>
        [global::Android.Runtime.Register("getAppkey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppkey(global::Android.Content.Context p0)
        {
            const string __id = "getAppkey.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// A separate Java method from the one behind GetAppkey. Each wrapper makes its own call,
        /// and neither falls back on the other here.
        /// </summary>
        [global::Android.Runtime.Register("getAppkeyByXML", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetAppkeyByXML(global::Android.Content.Context p0)
        {
            const string __id = "getAppkeyByXML.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; the result string is copied and its local reference freed
        /// by GetString.
        /// </summary>
        [global::Android.Runtime.Register("getChannel", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetChannel(global::Android.Content.Context p0)
        {
            const string __id = "getChannel.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// A separate Java call from GetChannel, marshalled identically; a null result passes
        /// through as null.
        /// </summary>
        [global::Android.Runtime.Register("getChannelByXML", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetChannelByXML(global::Android.Content.Context p0)
        {
            const string __id = "getChannelByXML.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter with no processing of the returned text.
        /// </summary>
        [global::Android.Runtime.Register("getDeviceToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetDeviceToken(global::Android.Content.Context p0)
        {
            const string __id = "getDeviceToken.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns whatever string the Java method produces for the given Context.
        /// </summary>
        [global::Android.Runtime.Register("getDeviceType", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetDeviceType(global::Android.Content.Context p0)
        {
            const string __id = "getDeviceType.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The Java method formats the result as text; nothing here parses it into numbers.
        /// </summary>
        [global::Android.Runtime.Register("getDisplayResolution", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetDisplayResolution(global::Android.Content.Context p0)
        {
            const string __id = "getDisplayResolution.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same shape as the Context getters but takes a java.io.File. The File wrapper's handle is
        /// passed and kept alive the same way, and a null File reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register("getFileMD5", "(Ljava/io/File;)Ljava/lang/String;", "")]
        public static unsafe string GetFileMD5(global::Java.IO.File p0)
        {
            const string __id = "getFileMD5.(Ljava/io/File;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Takes a GL10 interface. Reading Handle requires casting it to Java.Lang.Object, so the
        /// argument must be a Java-backed peer; a purely managed IGL10 implementation would fail
        /// that cast before any Java call.
        /// </summary>
        [global::Android.Runtime.Register("getGPU", "(Ljavax/microedition/khronos/opengles/GL10;)[Ljava/lang/String;", "")]
        public static unsafe string[] GetGPU(global::Javax.Microedition.Khronos.Opengles.IGL10 p0)
        {
            const string __id = "getGPU.(Ljavax/microedition/khronos/opengles/GL10;)[Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The signature returns "[Ljava/lang/String;". GetArray with typeof(string) copies
                // it into a new managed array and takes over the local reference, and the cast to
                // string[] matches that element type.
                return (string[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; the value comes from the Java method and is copied
        /// unchanged.
        /// </summary>
        [global::Android.Runtime.Register("getImsi", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetImsi(global::Android.Content.Context p0)
        {
            const string __id = "getImsi.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter. It only reads through its own Java method and shares no
        /// state with SetLastAppkey on the C# side.
        /// </summary>
        [global::Android.Runtime.Register("getLastAppkey", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetLastAppkey(global::Android.Content.Context p0)
        {
            const string __id = "getLastAppkey.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns a java.util.Locale wrapper rather than a string. GetObject with TransferLocalRef
        /// wraps the returned reference and takes over releasing it.
        /// </summary>
        [global::Android.Runtime.Register("getLocale", "(Landroid/content/Context;)Ljava/util/Locale;", "")]
        public static unsafe global::Java.Util.Locale GetLocale(global::Android.Content.Context p0)
        {
            const string __id = "getLocale.(Landroid/content/Context;)Ljava/util/Locale;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Locale>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; each call goes to Java and nothing is kept here.
        /// </summary>
        [global::Android.Runtime.Register("getMac", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetMac(global::Android.Content.Context p0)
        {
            const string __id = "getMac.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Context and string in, string out, marshalled like GetAppVersinoCode. The string is
        /// deleted in finally and the Context kept alive.
        /// </summary>
        [global::Android.Runtime.Register("getMultiProcessSP", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetMultiProcessSP(global::Android.Content.Context p0, string p1)
        {
            const string __id = "getMultiProcessSP.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Returns a Java String[] copied into a managed array, like GetGPU. The array length and
        /// the meaning of each entry are set by the Java method.
        /// </summary>
        [global::Android.Runtime.Register("getNetworkAccessMode", "(Landroid/content/Context;)[Ljava/lang/String;", "")]
        public static unsafe string[] GetNetworkAccessMode(global::Android.Content.Context p0)
        {
            const string __id = "getNetworkAccessMode.(Landroid/content/Context;)[Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return (string[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(string));
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter returning the Java text unchanged.
        /// </summary>
        [global::Android.Runtime.Register("getNetworkOperatorName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetNetworkOperatorName(global::Android.Content.Context p0)
        {
            const string __id = "getNetworkOperatorName.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The result arrives as a Java string, so any time it holds is text, unlike
        /// GetZDataRequestTime, whose signature returns a long.
        /// </summary>
        [global::Android.Runtime.Register("getOaidRequiredTime", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetOaidRequiredTime(global::Android.Content.Context p0)
        {
            const string __id = "getOaidRequiredTime.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; a separate Java method from the one behind
        /// GetRegisteredOperator.
        /// </summary>
        [global::Android.Runtime.Register("getOperator", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetOperator(global::Android.Content.Context p0)
        {
            const string __id = "getOperator.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same marshalling as GetOperator, with its own Java method id.
        /// </summary>
        [global::Android.Runtime.Register("getRegisteredOperator", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetRegisteredOperator(global::Android.Content.Context p0)
        {
            const string __id = "getRegisteredOperator.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; a null Java result becomes null.
        /// </summary>
        [global::Android.Runtime.Register("getSubOSName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetSubOSName(global::Android.Content.Context p0)
        {
            const string __id = "getSubOSName.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; the version text is passed through unparsed.
        /// </summary>
        [global::Android.Runtime.Register("getSubOSVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetSubOSVersion(global::Android.Content.Context p0)
        {
            const string __id = "getSubOSVersion.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// "I" in the signature is a JNI int, returned directly by InvokeInt32Method. A primitive
        /// result carries no reference, so only the Context needs keeping alive.
        /// </summary>
        [global::Android.Runtime.Register("getTargetSdkVersion", "(Landroid/content/Context;)I", "")]
        public static unsafe int GetTargetSdkVersion(global::Android.Content.Context p0)
        {
            const string __id = "getTargetSdkVersion.(Landroid/content/Context;)I";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.StaticMethods.InvokeInt32Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; each call reaches Java.
        /// </summary>
        [global::Android.Runtime.Register("getUMId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetUMId(global::Android.Content.Context p0)
        {
            const string __id = "getUMId.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter copying the Java result into a managed string.
        /// </summary>
        [global::Android.Runtime.Register("getUTDID", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetUTDID(global::Android.Content.Context p0)
        {
            const string __id = "getUTDID.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Reads through its own Java method; SetUUIDForZid below is a separate void call, and this
        /// wrapper keeps no state between them.
        /// </summary>
        [global::Android.Runtime.Register("getUUIDForZid", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetUUIDForZid(global::Android.Content.Context p0)
        {
            const string __id = "getUUIDForZid.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter, marshalled like GetAppHashKey.
        /// </summary>
        [global::Android.Runtime.Register("getUmengToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetUmengToken(global::Android.Content.Context p0)
        {
            const string __id = "getUmengToken.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single-Context string getter; the returned text is not decoded or checked here.
        /// </summary>
        [global::Android.Runtime.Register("getZData", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetZData(global::Android.Content.Context p0)
        {
            const string __id = "getZData.(Landroid/content/Context;)Ljava/lang/String;";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// "J" is a JNI long, read by InvokeInt64Method into a 64-bit C# long with no conversion
        /// and no reference to free.
        /// </summary>
        [global::Android.Runtime.Register("getZDataRequestTime", "(Landroid/content/Context;)J", "")]
        public static unsafe long GetZDataRequestTime(global::Android.Content.Context p0)
        {
            const string __id = "getZDataRequestTime.(Landroid/content/Context;)J";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.StaticMethods.InvokeInt64Method(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Context in, boolean out. The boolean needs no conversion, so the finally block only
        /// keeps the Context alive.
        /// </summary>
        [global::Android.Runtime.Register("isApplication", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsApplication(global::Android.Content.Context p0)
        {
            const string __id = "isApplication.(Landroid/content/Context;)Z";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same Context-to-boolean marshalling as IsApplication; the answer is computed entirely in
        /// Java.
        /// </summary>
        [global::Android.Runtime.Register("isDebug", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsDebug(global::Android.Content.Context p0)
        {
            const string __id = "isDebug.(Landroid/content/Context;)Z";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Context-to-boolean wrapper like IsDebug; the method name is used exactly as the Java
        /// side spells it in the id.
        /// </summary>
        [global::Android.Runtime.Register("isMainProgress", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsMainProgress(global::Android.Content.Context p0)
        {
            const string __id = "isMainProgress.(Landroid/content/Context;)Z";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                return _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Void setter. InvokeVoidMethod returns nothing, but a Java exception still surfaces as a
        /// managed exception, and the finally block then deletes the string and keeps the Context
        /// alive up to that point.
        /// </summary>
        [global::Android.Runtime.Register("setAppkey", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void SetAppkey(global::Android.Content.Context p0, string p1)
        {
            const string __id = "setAppkey.(Landroid/content/Context;Ljava/lang/String;)V";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                // "V" in the signature means the Java method returns nothing, so there is no
                // result to convert.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Void setter with the same Context-plus-string marshalling as SetAppkey; any storage or
        /// validation happens in Java.
        /// </summary>
        [global::Android.Runtime.Register("setChannel", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void SetChannel(global::Android.Content.Context p0, string p1)
        {
            const string __id = "setChannel.(Landroid/content/Context;Ljava/lang/String;)V";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }


        /// <summary>
        /// Void setter for its own Java method, marshalled like SetAppkey; a null p1 reaches Java
        /// as null.
        /// </summary>
        [global::Android.Runtime.Register("setLastAppkey", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void SetLastAppkey(global::Android.Content.Context p0, string p1)
        {
            const string __id = "setLastAppkey.(Landroid/content/Context;Ljava/lang/String;)V";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Three arguments in signature order: Context, then p1 and p2 as Java strings. Both
        /// strings are created before the try and deleted after the call.
        /// </summary>
        [global::Android.Runtime.Register("setMultiProcessSP", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetMultiProcessSP(global::Android.Content.Context p0, string p1, string p2)
        {
            const string __id = "setMultiProcessSP.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
            IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString(p2);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_p1);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_p2);
                // No result is returned, so the call's only effect is whatever the Java method
                // does with the three arguments.
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p2);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Only a Context is passed and nothing is returned. Whatever is stored is decided by the
        /// Java method, and the finally block just keeps the Context alive.
        /// </summary>
        [global::Android.Runtime.Register("setUUIDForZid", "(Landroid/content/Context;)V", "")]
        public static unsafe void SetUUIDForZid(global::Android.Content.Context p0)
        {
            const string __id = "setUUIDForZid.(Landroid/content/Context;)V";

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

    }
}
