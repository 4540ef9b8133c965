/*
 * Exposes the Java class CustomLogInfo to C# as a managed peer: each property reads or writes one
 * Java instance field through JNI, and each constructor creates the Java object and ties it to
 * this wrapper. All field and constructor access goes through the single static _members table,
 * which looks up fields and methods by JNI name plus type signature strings. Object-typed
 * accessors get JNI local references and release them before returning, so repeated reads and
 * writes do not pile up references. Properties act on the Java object behind Handle, so one of the
 * constructors, or the runtime's handle constructor, must have run first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UC.Crashsdk.Export {

	[global::Android.Runtime.Register ("com/uc/crashsdk/export/CustomLogInfo", DoNotGenerateAcw=true)]
	public class CustomLogInfo : global::Java.Lang.Object {
		/// <summary>
		/// _members is shared by every instance and keyed by the JNI class name; the typeof
		/// argument ties that Java class to this managed type so the runtime can map between them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uc/crashsdk/export/CustomLogInfo", typeof (global::Com.UC.Crashsdk.Export.CustomLogInfo));

		internal static IntPtr class_ref {
			// Raw JNI class handle held by _members, for code in this assembly that needs the
			// class reference itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base compare an instance's
		/// runtime type with this binding type, so it can tell a managed subclass from the bound
		/// Java class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// Java; transfer says whether the wrapper takes over the passed reference.
		/// </summary>
		protected CustomLogInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.RegisterAttribute ("mAddBuildId")]
		public  bool MAddBuildId {
			get {
				// The field ID is the Java field name, then a dot, then its JNI type signature; Z
				// marks a Java boolean, so the lookup fails if the Java field has another type.
				return _members.InstanceFields.GetBooleanValue ("mAddBuildId.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAddBuildId.Z", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mAddFooter")]
		public  bool MAddFooter {
			get {
				return _members.InstanceFields.GetBooleanValue ("mAddFooter.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAddFooter.Z", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mAddHeader")]
		public  bool MAddHeader {
			get {
				return _members.InstanceFields.GetBooleanValue ("mAddHeader.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAddHeader.Z", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mAddLogcat")]
		public  bool MAddLogcat {
			get {
				return _members.InstanceFields.GetBooleanValue ("mAddLogcat.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAddLogcat.Z", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mAddThreadsDump")]
		public  bool MAddThreadsDump {
			get {
				return _members.InstanceFields.GetBooleanValue ("mAddThreadsDump.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mAddThreadsDump.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/field[@name='mCachedInfos']"
		[global::Android.Runtime.Register ("mCachedInfos")]
		public global::System.Collections.IList MCachedInfos {
			get {
				const string __id = "mCachedInfos.Ljava/util/ArrayList;";
				try {
					// GetObjectValue returns a JNI local reference; FromJniHandle with
					// TransferLocalRef takes ownership of it, so the getter leaves no local
					// reference behind.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// The result is a JavaList wrapping the Java ArrayList stored in the field, so
					// its element operations go through JNI to that Java list.
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mCachedInfos.Ljava/util/ArrayList;";
				// ToLocalJniHandle yields a local reference for the value; once SetValue stores
				// it, the field holds its own reference, so the local one is deleted in finally,
				// even if SetValue throws.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/field[@name='mCallbacks']"
		[global::Android.Runtime.Register ("mCallbacks")]
		public global::System.Collections.IList MCallbacks {
			get {
				const string __id = "mCallbacks.Ljava/util/ArrayList;";
				try {
					// Same ArrayList field ID format and reference handling as MCachedInfos.
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mCallbacks.Ljava/util/ArrayList;";
				// The local reference is released in finally after the field takes its own
				// reference.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mData")]
		public  global::Java.Lang.StringBuffer MData {
			get {
				const string __id = "mData.Ljava/lang/StringBuffer;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetObject returns the managed peer for the StringBuffer in the field and
					// takes ownership of the local reference from GetObjectValue.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mData.Ljava/lang/StringBuffer;";
				// JNIEnv.ToLocalJniHandle gives a local reference to the StringBuffer's Java
				// object, which is released after the store.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/field[@name='mDumpFiles']"
		[global::Android.Runtime.Register ("mDumpFiles")]
		public global::System.Collections.IList MDumpFiles {
			get {
				const string __id = "mDumpFiles.Ljava/util/ArrayList;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mDumpFiles.Ljava/util/ArrayList;";
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/field[@name='mDumpTids']"
		[global::Android.Runtime.Register ("mDumpTids")]
		public global::System.Collections.IList MDumpTids {
			get {
				const string __id = "mDumpTids.Ljava/util/ArrayList;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mDumpTids.Ljava/util/ArrayList;";
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/field[@name='mLogType']"
		[global::Android.Runtime.Register ("mLogType")]
		public string MLogType {
			get {
				const string __id = "mLogType.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetString copies the Java string into a .NET string and releases the local
					// reference, so a later reassignment of the Java field does not change the
					// returned value.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mLogType.Ljava/lang/String;";
				// NewString builds a Java string from value; it is deleted after SetValue because
				// the field then holds its own reference.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mUploadNow")]
		public  bool MUploadNow {
			get {
				return _members.InstanceFields.GetBooleanValue ("mUploadNow.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mUploadNow.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/constructor[@name='CustomLogInfo' and count(parameter)=1 and parameter[1][@type='com.uc.crashsdk.export.CustomLogInfo']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/uc/crashsdk/export/CustomLogInfo;)V", "")]
		public unsafe CustomLogInfo (global::Com.UC.Crashsdk.Export.CustomLogInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotRegister)
		{
			// A non-zero Handle means a Java object is already attached, as when Java constructed
			// it and the runtime is creating this peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class; the signature picks the Java constructor that
				// takes a CustomLogInfo.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/uc/crashsdk/export/CustomLogInfo;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so a
				// callback made from that constructor finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/uc/crashsdk/export/CustomLogInfo;)V", this, __args);
			} finally {
				// Keeps p0's wrapper from being finalized while its handle sits in __args, which
				// would release the Java reference during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='CustomLogInfo']/constructor[@name='CustomLogInfo' and count(parameter)=2 and parameter[1][@type='java.lang.StringBuffer'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/StringBuffer;Ljava/lang/String;)V", "")]
		public unsafe CustomLogInfo (global::Java.Lang.StringBuffer p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotRegister)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for p1 is made before try so that the finally always has a reference
			// to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/StringBuffer;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/StringBuffer;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both cleanups run whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
