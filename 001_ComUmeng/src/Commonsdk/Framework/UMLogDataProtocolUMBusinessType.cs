/*
 * Exposes the Java enum UMLogDataProtocol.UMBusinessType to C#. The three static properties read
 * the enum's static fields, and ValueOf and Values call the enum's static methods. Each Java
 * result is then wrapped as a managed peer through GetObject or GetArray. Every lookup goes
 * through the shared _members table, using ids made of the Java member name, a dot and its JNI
 * descriptor. The runtime uses the handle constructor to wrap enum objects that already exist on
 * the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Framework {
    
    
    [global::Android.Runtime.Register("com/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType", DoNotGenerateAcw=true)]
    public sealed class UMLogDataProtocolUMBusinessType : global::Java.Lang.Enum {
        
        /// <summary>
        /// The JNI handle of the Java enum class, taken from _members; 'new' hides the inherited
        /// member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; 
            }
        }
        
        /// <summary>
        /// Hands the base Java.Lang.Object machinery this type's member table, so field and method
        /// lookups resolve against UMBusinessType.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
        /// <summary>
        /// Together with ThresholdType, identifies this binding's Java class and managed type to
        /// the base class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <java-name>
        /// U_APP
        /// </java-name>
        [global::Android.Runtime.Register("U_APP")]
        public static global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType UApp {
            get {
                // The descriptor after the dot must match the Java field's type exactly, or the
                // static field lookup fails.
                const string __id = "U_APP.Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // field read, so no separate DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <java-name>
        /// U_INTERNAL
        /// </java-name>
        [global::Android.Runtime.Register("U_INTERNAL")]
        public static global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType UInternal {
            get {
                // Same lookup as UApp, for the U_INTERNAL field.
                const string __id = "U_INTERNAL.Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <java-name>
        /// U_ZeroEnv
        /// </java-name>
        [global::Android.Runtime.Register("U_ZeroEnv")]
        public static global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType UZeroEnv {
            get {
                // Same lookup as UApp, for the U_ZeroEnv field.
                const string __id = "U_ZeroEnv.Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;";
            
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Only wraps an existing Java enum object, since Java enum constants cannot be created
        /// from C#.
        /// </summary>
        internal UMLogDataProtocolUMBusinessType(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMLogDataProtocol.UMBusinessType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;", "")]
        public unsafe static global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType ValueOf(string p0)
        {
            // The signature takes a java.lang.String and returns the enum type.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;";
            // The Java string is a local reference owned by this method; the finally block frees
            // it even when the Java call throws, as Java's valueOf does for a name that is not a
            // constant.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            try {
                // The argument array lives on the stack only for the duration of this call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMLogDataProtocol.UMBusinessType']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register("values", "()[Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;", "")]
        public unsafe static global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType[] Values()
        {
            const string __id = "values.()[Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;";
            // Values takes no arguments, so the argument pointer is null.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray builds a managed array of wrappers from the returned Java array and takes
            // over its local reference.
            return (global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType));
        }
        
        /// <summary>
        /// Built once per type; it maps the Java class name to this managed type and serves every
        /// field and method lookup above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType", typeof (UMLogDataProtocolUMBusinessType));
    }
}
