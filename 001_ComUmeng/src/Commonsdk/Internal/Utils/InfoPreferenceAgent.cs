/*
 * Wraps a Java preference helper whose static SaveUA passes a Context and a string to the Java
 * saveUA method. The managed string is turned into a local Java string before the call, and that
 * reference is deleted afterwards. The Context is kept reachable until the call ends. The public
 * constructor creates a Java instance only when none is attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Internal.Utils {
    
    
    [global::Android.Runtime.Register("com/umeng/commonsdk/internal/utils/InfoPreferenceAgent", DoNotGenerateAcw=true)]
    public class InfoPreferenceAgent : global::Java.Lang.Object {
        
        /// <summary>
        /// Class handle from _members, hiding the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; 
            }
        }
        
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        protected InfoPreferenceAgent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base(javaReference, transfer) {
        }
        
        /// <summary>
        /// Creates a new Java instance through the ()V constructor unless a handle is already
        /// attached.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe InfoPreferenceAgent() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;
            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // SetHandle takes ownership of the local reference returned by StartCreateInstance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        
        [global::Android.Runtime.Register("saveUA", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe static void SaveUA(global::Android.Content.Context p0, string p1)
        {
            const string __id = "saveUA.(Landroid/content/Context;Ljava/lang/String;)V";
            // Created before the try so the finally block always has the reference to delete,
            // whether the Java call returns or throws.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // Null Context becomes a null reference, and the Java string sits in the second
                // slot to match the signature order.
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Frees the local Java string now instead of leaving it until the JNI frame ends.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }
        
        /// <summary>
        /// Links the Java class name to this type for every lookup above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/internal/utils/InfoPreferenceAgent", typeof (InfoPreferenceAgent));
    }
}
