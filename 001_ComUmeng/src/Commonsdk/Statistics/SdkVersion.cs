/*
 * Gives C# two values from a Java class. The protocol version string is a const copied at build
 * time. SdkType reads and writes the Java static int on every access, so any change made from
 * either side shows up on the next read. The constructor creates a Java object only when no handle
 * is bound yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Statistics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='SdkVersion']"
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/SdkVersion", DoNotGenerateAcw=true)]
	public partial class SdkVersion : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='SdkVersion']/field[@name='PROTOCOL_VERSION']"
		[Register ("PROTOCOL_VERSION")]
		public const string ProtocolVersion = (string) "1.0.0";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='SdkVersion']/field[@name='SDK_TYPE']"
		[Register ("SDK_TYPE")]
		public static int SdkType {
			get {
				const string __id = "SDK_TYPE.I";
			
				try {
					return _members.StaticFields.GetInt32Value (__id);
				} finally {
				}
			}
			set {
				const string __id = "SDK_TYPE.I";
			
				try {
					// The value goes straight into the Java field, with no range check and no copy
					// kept in C#.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}
		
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

		protected SdkVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for this class's members, shared by SdkType and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/umeng/commonsdk/statistics/SdkVersion", typeof (SdkVersion));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.statistics']/class[@name='SdkVersion']/constructor[@name='SdkVersion' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SdkVersion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be bound by the runtime or a subclass, and in that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created with the no-argument ()V constructor and bound to
				// this wrapper. Only after that does FinishCreateInstance complete setup with this
				// wrapper.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
