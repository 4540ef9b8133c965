/*
 * Wraps a Java utility class that has a public no-argument constructor and one static method,
 * WifiChange. That method hands an Android Context to the Java wifiChange method. Calls are
 * resolved by name and signature through _members, and the Context is kept reachable for the
 * length of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Internal.Utils {
    
    
    // Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.internal.utils']/class[@name='ApplicationLayerUtilAgent']"
    [global::Android.Runtime.Register("com/umeng/commonsdk/internal/utils/ApplicationLayerUtilAgent", DoNotGenerateAcw=true)]
    public class ApplicationLayerUtilAgent : global::Java.Lang.Object {
        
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
            // This is the declared class from _members rather than a per-instance reference, so
            // there is no class reference to release and no Dispose override.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// Wraps an already existing Java object. Ownership of javaReference is decided by
        /// transfer.
        /// </summary>
        protected ApplicationLayerUtilAgent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base(javaReference, transfer) {
        }
        
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.internal.utils']/class[@name='ApplicationLayerUtilAgent']/constructor[@name='ApplicationLayerUtilAgent' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ApplicationLayerUtilAgent() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already set, so an attached Java object is not
            // replaced.
            if (Handle != global::System.IntPtr.Zero)
                return;
            const string __id = "()V";
            // Creates the Java object through its ()V constructor. SetHandle takes over the
            // returned local reference, then FinishCreateInstance runs with the same signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.internal.utils']/class[@name='ApplicationLayerUtilAgent']/method[@name='wifiChange' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("wifiChange", "(Landroid/content/Context;)V", "")]
        public unsafe static void WifiChange(global::Android.Content.Context p0)
        {
            // Name and JNI signature joined by a dot identify the static Java method that
            // InvokeVoidMethod calls.
            const string __id = "wifiChange.(Landroid/content/Context;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null Context is passed as a null Java reference.
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Runs even if the call throws, so p0's handle stays valid until Java is done with
                // it.
                GC.KeepAlive (p0);
            }
        }
        
        /// <summary>
        /// Maps the Java class name to this type, and every class and type lookup above reads from
        /// it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/internal/utils/ApplicationLayerUtilAgent", typeof (ApplicationLayerUtilAgent));
    }
}
