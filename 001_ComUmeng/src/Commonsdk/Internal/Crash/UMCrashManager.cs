/*
 * Wraps a Java crash-manager class whose shown operation is the static ReportCrash, which forwards
 * a Context and a Throwable to the Java method of the same name. Static calls go through
 * _members.StaticMethods by name and signature, so no method ID is cached in this class. The
 * public constructor creates a new Java instance only when no handle is already attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Internal.Crash {
    
    
    [global::Android.Runtime.Register("com/umeng/commonsdk/internal/crash/UMCrashManager", DoNotGenerateAcw=true)]
    public class UMCrashManager : global::Java.Lang.Object {
        
        /// <summary>
        /// Class reference read straight from _members. The new modifier hides the inherited member
        /// of the same name.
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
        
        /// <summary>
        /// Used when the runtime wraps an existing Java object. Ownership of javaReference follows
        /// transfer.
        /// </summary>
        protected UMCrashManager(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
                base(javaReference, transfer) {
        }
        
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe UMCrashManager() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != global::System.IntPtr.Zero)
                return;
            const string __id = "()V";
            // StartCreateInstance builds the Java object through its ()V constructor. SetHandle
            // adopts the returned local reference before FinishCreateInstance is called with the
            // same signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        
        [global::Android.Runtime.Register("reportCrash", "(Landroid/content/Context;Ljava/lang/Throwable;)V", "")]
        public unsafe static void ReportCrash(global::Android.Content.Context p0, global::Java.Lang.Throwable p1)
        {
            // The method name and its JNI signature, joined by a dot, select the static Java
            // method.
            const string __id = "reportCrash.(Landroid/content/Context;Ljava/lang/Throwable;)V";
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // Null arguments are passed to Java as null references.
                __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Runs even if the call throws, keeping p0 and p1 reachable so their handles stay
                // valid for the whole Java call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }
        
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/internal/crash/UMCrashManager", typeof (UMCrashManager));
    }
}
