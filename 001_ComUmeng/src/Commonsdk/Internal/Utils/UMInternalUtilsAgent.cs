/*
 * Wraps a Java utility class with two static methods, SaveBaseStationStrength and SaveBattery.
 * Each takes a Context and a string and forwards them to the matching Java method. Both follow the
 * same steps: turn the string into a local Java string, and pack it with the Context handle into a
 * two-slot argument array. They then invoke by name and signature through _members.StaticMethods.
 * A finally block deletes the Java string and keeps the Context reachable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Internal.Utils {
    
    
    [global::Android.Runtime.Register("com/umeng/commonsdk/internal/utils/UMInternalUtilsAgent", DoNotGenerateAcw=true)]
    public class UMInternalUtilsAgent : global::Java.Lang.Object {
        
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
        
        /// <summary>
        /// Taken from _members, so lookups use the declared Java class and there is no per-instance
        /// reference to release.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <summary>
        /// For wrapping an existing Java object, with ownership of javaReference following
        /// transfer.
        /// </summary>
        protected UMInternalUtilsAgent(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base(javaReference, transfer) {
        }
        
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe UMInternalUtilsAgent() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // An attached handle means the Java object already exists, so construction stops here.
            if (Handle != global::System.IntPtr.Zero)
                return;
            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        
        /// <summary>
        /// The string goes second, after the Context, matching the
        /// (Landroid/content/Context;Ljava/lang/String;)V signature.
        /// </summary>
        [global::Android.Runtime.Register("saveBaseStationStrength", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe static void SaveBaseStationStrength(global::Android.Content.Context p0, string p1)
        {
            const string __id = "saveBaseStationStrength.(Landroid/content/Context;Ljava/lang/String;)V";
            // NewString makes a local Java string from p1. It is deleted in the finally block
            // whether or not the call throws.
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // A null Context is passed as a null Java reference.
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }
        
        /// <summary>
        /// Same steps as SaveBaseStationStrength. Only the Java method name in __id differs.
        /// </summary>
        [global::Android.Runtime.Register("saveBattery", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe static void SaveBattery(global::Android.Content.Context p0, string p1)
        {
            const string __id = "saveBattery.(Landroid/content/Context;Ljava/lang/String;)V";
            IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Releases the Java string made from p1 right after the call, and keeps p0
                // reachable until this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }
        
        /// <summary>
        /// Maps the Java class name to this binding, and all class handles above read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/internal/utils/UMInternalUtilsAgent", typeof (UMInternalUtilsAgent));
    }
}
