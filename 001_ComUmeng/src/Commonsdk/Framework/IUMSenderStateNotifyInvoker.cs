/*
 * Lets managed code send two no-argument notifications to a Java object that implements the
 * sender-state interface, and lets Java deliver the same notifications to a managed
 * implementation. Validate guards the incoming handle, and the constructor pins the object's class
 * in class_ref. OnConnectionAvailable and OnSenderIdle each resolve and cache their method ID on
 * first use, then call the Java method on Handle. Each n_ callback maps the Java receiver to its
 * managed peer and forwards the call, and Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Framework {
    
    
    [global::Android.Runtime.Register("com/umeng/commonsdk/framework/UMSenderStateNotify", DoNotGenerateAcw=true)]
    internal class IUMSenderStateNotifyInvoker : global::Java.Lang.Object, IUMSenderStateNotify {
        
        /// <summary>
        /// Class reference for the interface itself, used only by Validate.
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
        /// Points at the wrapped object's concrete class and reads zero after Dispose.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Global reference owned by this instance and released in Dispose. Every method-ID lookup
        /// below depends on it.
        /// </summary>
        IntPtr class_ref;
        
        public static new IUMSenderStateNotify GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IUMSenderStateNotify> (handle, transfer);
        }
        
        /// <summary>
        /// Evaluated in the base-constructor call, so a Java object outside the interface is
        /// rejected with InvalidCastException before the wrapper takes its handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.umeng.commonsdk.framework.UMSenderStateNotify"));
            return handle;
        }
        
        /// <summary>
        /// The zero check plus the reset mean repeated Dispose calls delete the global reference at
        /// most once.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
        
        /// <summary>
        /// The local class reference from GetObjectClass is turned into a global one so the lookups
        /// below still work after this JNI frame. The local one is then released.
        /// </summary>
        public IUMSenderStateNotifyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }
        
        static Delegate cb_onConnectionAvailable;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first request and returns the cached one afterwards.
        /// </summary>
        static Delegate GetOnConnectionAvailableHandler ()
        {
            if (cb_onConnectionAvailable == null)
                cb_onConnectionAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionAvailable);
            return cb_onConnectionAvailable;
        }
        
        /// <summary>
        /// Java's onConnectionAvailable arrives here with a borrowed receiver handle
        /// (DoNotTransfer), which is mapped to its managed IUMSenderStateNotify.
        /// </summary>
        static void n_OnConnectionAvailable (IntPtr jnienv, IntPtr native__this)
        {
            IUMSenderStateNotify __this = global::Java.Lang.Object.GetObject<IUMSenderStateNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnectionAvailable ();
        }
#pragma warning restore 0169
        
        IntPtr id_onConnectionAvailable;
        public void OnConnectionAvailable ()
        {
            // With no arguments, CallVoidMethod needs no JValue array. The method ID is resolved
            // against class_ref once and then reused.
            if (id_onConnectionAvailable == IntPtr.Zero)
                id_onConnectionAvailable = JNIEnv.GetMethodID (class_ref, "onConnectionAvailable", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_onConnectionAvailable);
        }
        
        static Delegate cb_onSenderIdle;
#pragma warning disable 0169
        static Delegate GetOnSenderIdleHandler ()
        {
            if (cb_onSenderIdle == null)
                cb_onSenderIdle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSenderIdle);
            return cb_onSenderIdle;
        }
        
        /// <summary>
        /// Same forwarding as n_OnConnectionAvailable, for onSenderIdle.
        /// </summary>
        static void n_OnSenderIdle (IntPtr jnienv, IntPtr native__this)
        {
            IUMSenderStateNotify __this = global::Java.Lang.Object.GetObject<IUMSenderStateNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSenderIdle ();
        }
#pragma warning restore 0169
        
        IntPtr id_onSenderIdle;
        public void OnSenderIdle ()
        {
            if (id_onSenderIdle == IntPtr.Zero)
                id_onSenderIdle = JNIEnv.GetMethodID (class_ref, "onSenderIdle", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_onSenderIdle);
        }
        
        /// <summary>
        /// Ties the Java interface name to this invoker type for all class and type lookups above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMSenderStateNotify", typeof (IUMSenderStateNotifyInvoker));
    }
}
