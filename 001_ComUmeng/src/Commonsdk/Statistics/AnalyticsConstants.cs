/*
 * Lets C# read and write the static fields and static methods of a Java class over JNI. Each
 * property builds a key from the Java member name and its JNI type descriptor, then reads or
 * writes through the shared _members table. Every get therefore returns the Java side's current
 * value, and nothing is cached in C#. The Java compile-time constants are copied into C# consts,
 * so a different value on the Java side never reaches them. The constructor creates a Java object
 * only when no handle has been bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Statistics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/AnalyticsConstants", DoNotGenerateAcw=true)]
	public partial class AnalyticsConstants : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='APPLOG_URL_LIST']"
		[Register ("APPLOG_URL_LIST")]
		public static global::System.Collections.Generic.IList<string> ApplogUrlList {
			get {
				// The key joins the Java field name with its descriptor, here an array of String.
				// If it does not match the Java declaration, the lookup fails at run time.
				const string __id = "APPLOG_URL_LIST.[Ljava/lang/String;";
			
				try {
					// The field's String[] is converted into a managed list. TransferLocalRef
					// hands the local reference to that conversion, which releases it.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "APPLOG_URL_LIST.[Ljava/lang/String;";
			
				// The managed list is copied into a new Java array held by a local reference. The
				// static field keeps its own reference once the store is done, so the finally
				// block can delete the local one even if the store throws.
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='CFG_FIELD_KEY']"
		[Register ("CFG_FIELD_KEY")]
		public const string CfgFieldKey = (string) "cfgfd";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='CHECK_DEVICE']"
		[Register ("CHECK_DEVICE")]
		public static bool CheckDevice {
			get {
				// Z is the JNI descriptor for boolean.
				const string __id = "CHECK_DEVICE.Z";
			
				try {
					return _members.StaticFields.GetBooleanValue (__id);
				} finally {
				}
			}
			set {
				const string __id = "CHECK_DEVICE.Z";
			
				try {
					// The write goes straight into the Java static field, so Java code that reads
					// the flag afterwards sees the new value.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='LOG_TAG']"
		[Register ("LOG_TAG")]
		public const string LogTag = (string) "MobclickAgent";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='OS']"
		[Register ("OS")]
		public const string Os = (string) "Android";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='SDK_TYPE']"
		[Register ("SDK_TYPE")]
		public const string SdkType = (string) "Android";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='SUB_PROCESS_EVENT']"
		[Register ("SUB_PROCESS_EVENT")]
		public static bool SubProcessEvent {
			get {
				const string __id = "SUB_PROCESS_EVENT.Z";
			
				try {
					return _members.StaticFields.GetBooleanValue (__id);
				} finally {
				}
			}
			set {
				const string __id = "SUB_PROCESS_EVENT.Z";
			
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='UM_DEBUG']"
		[Register ("UM_DEBUG")]
		public static bool UmDebug {
			// Only a getter is offered, so C# can read this flag but cannot change it through this
			// class.
			get {
				const string __id = "UM_DEBUG.Z";
			
				try {
					return _members.StaticFields.GetBooleanValue (__id);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/field[@name='ZERO_RESPONSE_FLAG']"
		[Register ("ZERO_RESPONSE_FLAG")]
		public const string ZeroResponseFlag = (string) "iscfg";
		
		/// <summary>
		/// Handle of the Java class object, taken from the shared _members table rather than looked
		/// up again.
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
		/// The base class compares an instance's runtime type with these threshold values to choose
		/// between a normal and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		protected AnalyticsConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once for the type; every field access, method call and constructor in this class
		/// resolves its Java member through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/umeng/commonsdk/statistics/AnalyticsConstants", typeof (AnalyticsConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/constructor[@name='AnalyticsConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnalyticsConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The runtime or a subclass may already have bound a Java object to this wrapper, and
			// in that case no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction has three steps in this order: start creating the Java object with
				// the no-argument ()V constructor, bind its handle to this wrapper, then finish.
				// Finish receives this wrapper, so the handle must already be set.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/method[@name='getDeviceType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='AnalyticsConstants']/method[@name='setDeviceType' and count(parameter)=1 and parameter[1][@type='int']]"
		public static unsafe int DeviceType {
			[Register ("getDeviceType", "()I", "")]
			get {
				const string __id = "getDeviceType.()I";
			
				try {
					// Calls the Java static getter on every access; the result is not kept in C#.
					var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDeviceType", "(I)V", "")]
			set {
				const string __id = "setDeviceType.(I)V";
				// The one int argument goes into a stack-allocated argument array that lives only
				// for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}
	}
}
