/*
 * Lets managed code call a Java object that implements the log-data protocol interface, and lets
 * Java call back into a managed implementation of it. The constructor checks the incoming handle
 * with Validate, then keeps a global reference to the object's runtime class in class_ref.
 * RemoveCacheData, SetupReportData and WorkEvent each look up their JNI method ID against that
 * class on first use, cache it, pack arguments into a stack-allocated JValue array and invoke the
 * Java method on Handle. In the reverse direction, each Get…Handler builds one delegate around an
 * n_ method that finds the managed peer for the Java receiver and forwards the call. Dispose frees
 * the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Framework {
    [global::Android.Runtime.Register("com/umeng/commonsdk/framework/UMLogDataProtocol", DoNotGenerateAcw=true)]
    internal class IUMLogDataProtocolInvoker : global::Java.Lang.Object, IUMLogDataProtocol {
        
        /// <summary>
        /// Interface class reference taken from _members. Validate checks instances against it,
        /// whereas class_ref holds the concrete class of the wrapped object.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; 
            }
        }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        /// <summary>
        /// Uses the wrapped object's own class, so it reads IntPtr.Zero once Dispose has run.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Global JNI reference owned by this instance. It is created in the constructor, deleted
        /// in Dispose, and used for every GetMethodID lookup below.
        /// </summary>
        IntPtr class_ref;
        
        /// <summary>
        /// Hides the base GetObject so the result comes back typed as IUMLogDataProtocol. The
        /// transfer value tells the runtime whether the passed reference is taken over or left with
        /// the caller.
        /// </summary>
        public static new IUMLogDataProtocol GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUMLogDataProtocol> (handle, transfer);
        }
        
        /// <summary>
        /// Runs inside the base-constructor argument list. A handle whose Java object is not an
        /// instance of the interface therefore throws InvalidCastException, naming the object's
        /// actual class, before the base class adopts the handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.commonsdk.framework.UMLogDataProtocol"));
            return handle;
        }
        
        /// <summary>
        /// Deletes the class reference only when one is held and then zeroes the field, so a second
        /// Dispose skips the delete before base cleanup runs.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        /// <summary>
        /// GetObjectClass returns a local reference that stops being valid once the current JNI
        /// frame ends. It is promoted to a global one for later method lookups, and the local copy
        /// is freed right away.
        /// </summary>
        public IUMLogDataProtocolInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }
        
        /// <summary>
        /// Delegate for Java-to-managed removeCacheData calls. It stays null until
        /// GetRemoveCacheData_Ljava_lang_Object_Handler first runs, and is reused after that.
        /// </summary>
        static Delegate cb_removeCacheData_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetRemoveCacheData_Ljava_lang_Object_Handler ()
        {
            if (cb_removeCacheData_Ljava_lang_Object_ == null)
                cb_removeCacheData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCacheData_Ljava_lang_Object_);
            return cb_removeCacheData_Ljava_lang_Object_;
        }
        
        /// <summary>
        /// Entry point Java reaches for removeCacheData. Both handles are borrowed from the Java
        /// caller, hence DoNotTransfer, and the receiver is resolved to its managed
        /// IUMLogDataProtocol before the argument is forwarded.
        /// </summary>
        static void n_RemoveCacheData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveCacheData (p0);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached method ID, where IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_removeCacheData_Ljava_lang_Object_;
        public unsafe void RemoveCacheData (global::Java.Lang.Object p0)
        {
            if (id_removeCacheData_Ljava_lang_Object_ == IntPtr.Zero)
                id_removeCacheData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeCacheData", "(Ljava/lang/Object;)V");
            JValue* __args = stackalloc JValue [1];
            // A null p0 is sent to Java as a null reference instead of reading Handle from it.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod  (Handle, id_removeCacheData_Ljava_lang_Object_, __args);
        }
        
        static Delegate cb_setupReportData_J;
#pragma warning disable 0169
        static Delegate GetSetupReportData_JHandler ()
        {
            if (cb_setupReportData_J == null)
                cb_setupReportData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetupReportData_J);
            return cb_setupReportData_J;
        }
        
        /// <summary>
        /// Returns the managed result as a local JNI handle, which Java receives as the JSONObject
        /// return value.
        /// </summary>
        static IntPtr n_SetupReportData_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetupReportData (p0));
        }
#pragma warning restore 0169
        
        IntPtr id_setupReportData_J;
        public unsafe global::Org.Json.JSONObject SetupReportData (long p0)
        {
            if (id_setupReportData_J == IntPtr.Zero)
                id_setupReportData_J = JNIEnv.GetMethodID (class_ref, "setupReportData", "(J)Lorg/json/JSONObject;");
            // The long travels unchanged as a jlong. For example, SetupReportData(3600) puts 3600
            // in the single slot required by the (J) signature.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // CallObjectMethod yields a local reference. TransferLocalRef hands it to the returned
            // JSONObject wrapper, so there is no separate DeleteLocalRef here.
            global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_setupReportData_J, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
        
        static Delegate cb_workEvent_Ljava_lang_Object_I;
#pragma warning disable 0169
        static Delegate GetWorkEvent_Ljava_lang_Object_IHandler ()
        {
            if (cb_workEvent_Ljava_lang_Object_I == null)
                cb_workEvent_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WorkEvent_Ljava_lang_Object_I);
            return cb_workEvent_Ljava_lang_Object_I;
        }
        
        /// <summary>
        /// Same borrowed-handle forwarding as n_RemoveCacheData_Ljava_lang_Object_, with the int
        /// passed through as is.
        /// </summary>
        static void n_WorkEvent_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WorkEvent (p0, p1);
        }
#pragma warning restore 0169
        
        IntPtr id_workEvent_Ljava_lang_Object_I;
        public unsafe void WorkEvent (global::Java.Lang.Object p0, int p1)
        {
            if (id_workEvent_Ljava_lang_Object_I == IntPtr.Zero)
                id_workEvent_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "workEvent", "(Ljava/lang/Object;I)V");
            // Slots follow the order of the (Ljava/lang/Object;I)V signature: the object first,
            // the int second. For example, p1 = 7 lands in __args[1] as a jint of 7.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod  (Handle, id_workEvent_Ljava_lang_Object_I, __args);
        }
        
        /// <summary>
        /// Binds the Java interface name to this type. java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMLogDataProtocol", typeof (IUMLogDataProtocolInvoker));
    }
}
