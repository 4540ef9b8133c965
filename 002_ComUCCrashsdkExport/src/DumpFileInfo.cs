/*
 * Binds the Java class DumpFileInfo the same way as CustomLogInfo: properties read and write Java
 * instance fields through the shared _members table, and constructors create the Java object
 * before the wrapper is used. String fields are converted between Java and .NET strings on every
 * access, and the boolean and int fields pass as JNI primitives. Unlike CustomLogInfo, whose
 * mLogType is a string, the mLogType field here is a Java int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UC.Crashsdk.Export {

	[global::Android.Runtime.Register ("com/uc/crashsdk/export/DumpFileInfo", DoNotGenerateAcw=true)]
	public class DumpFileInfo : global::Java.Lang.Object {
		/// <summary>
		/// One peer-member table per class, shared by all instances, used to resolve fields and
		/// constructors by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uc/crashsdk/export/DumpFileInfo", typeof (global::Com.UC.Crashsdk.Export.DumpFileInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Runtime entry point for wrapping a Java DumpFileInfo that already exists.
		/// </summary>
		protected DumpFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='DumpFileInfo']/field[@name='mCategory']"
		[global::Android.Runtime.Register ("mCategory")]
		public string MCategory {
			get {
				const string __id = "mCategory.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// GetString copies the Java string and releases the local reference from
					// GetObjectValue.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mCategory.Ljava/lang/String;";
				// The temporary Java string is deleted after the store, because the field keeps
				// its own reference.
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mDeleteAfterDump")]
		public  bool MDeleteAfterDump {
			get {
				return _members.InstanceFields.GetBooleanValue ("mDeleteAfterDump.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mDeleteAfterDump.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='DumpFileInfo']/field[@name='mFileTobeDump']"
		[global::Android.Runtime.Register ("mFileTobeDump")]
		public string MFileTobeDump {
			get {
				const string __id = "mFileTobeDump.Ljava/lang/String;";
				try {
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "mFileTobeDump.Ljava/lang/String;";
				var __v = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='DumpFileInfo']/field[@name='mIsEncrypted']"
		[global::Android.Runtime.Register ("mIsEncrypted")]
		public  bool MIsEncrypted {
			get {
				return _members.InstanceFields.GetBooleanValue ("mIsEncrypted.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsEncrypted.Z", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mLogType")]
		public  int MLogType {
			get {
				return _members.InstanceFields.GetInt32Value ("mLogType.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mLogType.I", this, value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("mWriteCategory")]
		public  bool MWriteCategory {
			get {
				return _members.InstanceFields.GetBooleanValue ("mWriteCategory.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mWriteCategory.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='DumpFileInfo']/constructor[@name='DumpFileInfo' and count(parameter)=1 and parameter[1][@type='com.uc.crashsdk.export.DumpFileInfo']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/uc/crashsdk/export/DumpFileInfo;)V", "")]
		public unsafe DumpFileInfo (global::Com.UC.Crashsdk.Export.DumpFileInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotRegister)
		{
			// Skips creation when a Java object is already attached, as when Java built the object
			// first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a null Java reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/uc/crashsdk/export/DumpFileInfo;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance so the Java constructor can reach
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/uc/crashsdk/export/DumpFileInfo;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
		public unsafe DumpFileInfo (string p0, string p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotRegister)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each string argument becomes a Java string local reference, which the finally
			// deletes after the constructor call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// p2 is a primitive and goes into the argument array as it is, so it needs no
				// cleanup.
				__args [2] = new JniArgumentValue (p2);
				// The (String, String, int) signature selects the Java constructor; no
				// GC.KeepAlive is needed because the arguments are fresh local references and a
				// value, not handles owned by other managed wrappers.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
