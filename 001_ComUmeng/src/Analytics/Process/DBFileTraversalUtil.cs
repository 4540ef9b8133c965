/*
 * Managed peer for the Java class DBFileTraversalUtil that exposes only its no-argument
 * constructor, with every JNI lookup going through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Analytics.Process {
	/// <java-name>
	/// com/umeng/analytics/process/DBFileTraversalUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/umeng/analytics/process/DBFileTraversalUtil", DoNotGenerateAcw=true)]
	public class DBFileTraversalUtil : global::Java.Lang.Object {
	
	
		internal static IntPtr class_ref {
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
	
		protected DBFileTraversalUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.analytics.process']/class[@name='DBFileTraversalUtil']/constructor[@name='DBFileTraversalUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DBFileTraversalUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;
	
			const string __id = "()V";
			// GetType() lets a managed subclass get its own Java type, and SetHandle runs before
			// FinishCreateInstance so the peer is bound when the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	

	
		/// <summary>
		/// Maps the Java class name to this managed type for every lookup above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/umeng/analytics/process/DBFileTraversalUtil", typeof (DBFileTraversalUtil));
	}
}
