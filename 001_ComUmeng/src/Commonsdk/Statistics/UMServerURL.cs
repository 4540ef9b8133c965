/*
 * Exposes five static Java string fields as read-write C# properties: two default addresses, two
 * secondary addresses and a path. Each getter reads the Java field and copies it into a managed
 * string. Each setter builds a temporary Java string, stores it in the field and frees the
 * temporary. The Java class therefore holds the only copy, and Java code that reads the fields
 * afterwards sees the new value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Statistics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/UMServerURL", DoNotGenerateAcw=true)]
	public partial class UMServerURL : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/field[@name='DEFAULT_URL']"
		[Register ("DEFAULT_URL")]
		public static string DefaultUrl {
			get {
				// The descriptor marks the field as a java.lang.String.
				const string __id = "DEFAULT_URL.Ljava/lang/String;";
			
				try {
					// GetString copies the characters into a managed string and, through
					// TransferLocalRef, releases the local reference. The ! tells the compiler to
					// treat the result as non-null.
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "DEFAULT_URL.Ljava/lang/String;";
			
				// NewString copies value into a new Java string held by a local reference. Once
				// stored, the static field keeps its own reference, so deleting the local one in
				// finally does not free the string. The finally block also releases it if the
				// store throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/field[@name='OVERSEA_DEFAULT_URL']"
		[Register ("OVERSEA_DEFAULT_URL")]
		public static string OverseaDefaultUrl {
			get {
				const string __id = "OVERSEA_DEFAULT_URL.Ljava/lang/String;";
			
				try {
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "OVERSEA_DEFAULT_URL.Ljava/lang/String;";
			
				// The same copy, store and release steps as the DefaultUrl setter, applied to the
				// OVERSEA_DEFAULT_URL field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/field[@name='OVERSEA_SECONDARY_URL']"
		[Register ("OVERSEA_SECONDARY_URL")]
		public static string OverseaSecondaryUrl {
			get {
				const string __id = "OVERSEA_SECONDARY_URL.Ljava/lang/String;";
			
				try {
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "OVERSEA_SECONDARY_URL.Ljava/lang/String;";
			
				// The same copy, store and release steps, applied to the OVERSEA_SECONDARY_URL
				// field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/field[@name='SECONDARY_URL']"
		[Register ("SECONDARY_URL")]
		public static string SecondaryUrl {
			get {
				const string __id = "SECONDARY_URL.Ljava/lang/String;";
			
				try {
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "SECONDARY_URL.Ljava/lang/String;";
			
				// The same copy, store and release steps, applied to the SECONDARY_URL field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/field[@name='ZCFG_PATH']"
		[Register ("ZCFG_PATH")]
		public static string ZcfgPath {
			get {
				const string __id = "ZCFG_PATH.Ljava/lang/String;";
			
				try {
					return JNIEnv.GetString (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			set {
				const string __id = "ZCFG_PATH.Ljava/lang/String;";
			
				// The same copy, store and release steps, applied to the ZCFG_PATH field; no check
				// is made that the value has the form of a path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Handle of the Java class object that owns the five fields.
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

		protected UMServerURL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every property in this class resolves its field key through this one table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/umeng/commonsdk/statistics/UMServerURL", typeof (UMServerURL));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='UMServerURL']/constructor[@name='UMServerURL' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UMServerURL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, no Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created with the ()V constructor, and its local reference is
				// handed to this wrapper before FinishCreateInstance runs.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
