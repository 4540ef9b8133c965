/*
 * Binds a three-constant Java enum to a sealed C# class. Each of the three constants is fetched
 * from its Java static field on every access. FindByValue, ValueOf and Values call the matching
 * static Java methods. GetObject turns each returned reference into its managed wrapper. Value
 * makes a virtual call to the Java getter on one constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Statistics.Proto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/proto/Gender", DoNotGenerateAcw=true)]
	public sealed partial class Gender : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/field[@name='FEMALE']"
		[Register ("FEMALE")]
		public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Female {
			get {
				// The key pairs the field name with the enum's own type descriptor. The ! tells
				// the compiler to treat the result as non-null.
				const string __id = "FEMALE.Lcom/umeng/commonsdk/statistics/proto/Gender;";
			
				try {
					// A fresh JNI field read happens on each access. GetObject takes over the
					// local reference and yields the managed wrapper for that Java constant.
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/field[@name='MALE']"
		[Register ("MALE")]
		public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Male {
			get {
				const string __id = "MALE.Lcom/umeng/commonsdk/statistics/proto/Gender;";
			
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Umeng.Commonsdk.Statistics.Proto.Gender Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/umeng/commonsdk/statistics/proto/Gender;";
			
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Handle of the Java enum class, shared by every constant.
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
		/// Internal rather than protected because the class is sealed; wrappers are made only
		/// around Java objects handed back by the getters and methods above.
		/// </summary>
		internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single member table through which every field read and method call in this class
		/// resolves.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/statistics/proto/Gender", typeof (Gender));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/method[@name='findByValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findByValue", "(I)Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender? FindByValue (int p0)
		{
			const string __id = "findByValue.(I)Lcom/umeng/commonsdk/statistics/proto/Gender;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed unchanged; which constant, if any, it maps to is decided on the
			// Java side.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// If the Java method returns null, the handle is zero and GetObject returns null,
			// which is why the return type is nullable.
			return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/umeng/commonsdk/statistics/proto/Gender;";
			// The C# string is copied into a new Java string held by a local reference. The
			// finally block releases that reference whether or not the Java call throws. For a
			// name that matches no constant, Java's Enum.valueOf throws IllegalArgumentException,
			// which reaches C# as a Java exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Proto.Gender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/umeng/commonsdk/statistics/proto/Gender;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Statistics.Proto.Gender[] Values ()
		{
			const string __id = "values.()[Lcom/umeng/commonsdk/statistics/proto/Gender;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The Java array returned by the call is converted into a new managed Gender array,
			// and the local array reference is handed to the conversion.
			return (global::Com.Umeng.Commonsdk.Statistics.Proto.Gender[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Umeng.Commonsdk.Statistics.Proto.Gender));
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.statistics.proto']/class[@name='Gender']/method[@name='getValue' and count(parameter)=0]"
		public  unsafe int Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				
				// A virtual Java call on this constant's object; the int it returns comes straight
				// from the Java getter.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}
	
	}
}
