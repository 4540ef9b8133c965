/*
 * Static managed front for the Java class UMEnvelopeBuild. Each method packs its arguments into a
 * stack-allocated JNI argument array, calls the matching static Java method by name and signature
 * through _members, and turns the JNI result back into a managed bool, long, string or JSONObject.
 * No state lives on the managed side: the one settable value, TransmissionSendFlag, is written and
 * read only through Java calls. Reference arguments travel as their JNI handles, with null sent as
 * a Java null, and each wrapper keeps its arguments alive until the Java call returns.
 */
using System;
using System.Text;
using System.IO;
using Android;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Android.App;
using Org.Json;
namespace Com.Umeng.Commonsdk.Framework
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']"
	[Register ("com/umeng/commonsdk/framework/UMEnvelopeBuild", DoNotGenerateAcw=true)]
	public class UMEnvelopeBuild : global::Java.Lang.Object {
		/// <summary>
		/// _members caches the JNI class and method lookups for this Java type. The key strings
		/// below must match the Java method name and signature exactly, or the call fails at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMEnvelopeBuild", typeof (UMEnvelopeBuild));

		/// <summary>
		/// Raw JNI class handle for the Java class, as resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell this class apart from managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, where transfer decides how that JNI reference is
		/// owned: taken over and released, or left with the caller.
		/// </summary>
		protected UMEnvelopeBuild (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/constructor[@name='UMEnvelopeBuild' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UMEnvelopeBuild () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, such as when the Java side
			// built the object and this wrapper is only being bound to it.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance may only allocate the Java object for GetType(), and
			// FinishCreateInstance then runs the ()V constructor on it once SetHandle has tied it
			// to this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='isReadyBuildStateless' and count(parameter)=0]"
		public static unsafe bool IsReadyBuildStateless {
			// Getter-only property over a no-argument static Java method. Each read makes a fresh
			// JNI call, so the value is never cached here.
			[Register ("isReadyBuildStateless", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isReadyBuildStateless.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='getTransmissionSendFlag' and count(parameter)=0]"
		public static unsafe bool TransmissionSendFlag {
			// The managed side keeps no copy of the flag: each get and each set is a separate
			// static Java call.
			[Register ("getTransmissionSendFlag", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getTransmissionSendFlag.()Z", null);
			}
			[Register ("setTransmissionSendFlag", "(Z)V", "")]
			set {
				// One slot, matching the single boolean parameter in the (Z)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setTransmissionSendFlag.(Z)V", __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='buildEnvelopeWithExtHeader' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("buildEnvelopeWithExtHeader", "(Landroid/content/Context;Lorg/json/JSONObject;Lorg/json/JSONObject;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject BuildEnvelopeWithExtHeader (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2)
		{
			// The try/finally makes the GC.KeepAlive calls run even when the Java method throws,
			// so p0, p1 and p2 cannot be collected and release their handles while Java is still
			// using them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Context or JSONObject is sent as IntPtr.Zero, which Java receives as
				// null; how the Java method treats that is up to the Java side.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildEnvelopeWithExtHeader.(Landroid/content/Context;Lorg/json/JSONObject;Lorg/json/JSONObject;)Lorg/json/JSONObject;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='buildZeroEnvelopeWithExtHeader' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("buildZeroEnvelopeWithExtHeader", "(Landroid/content/Context;Lorg/json/JSONObject;Lorg/json/JSONObject;)Lorg/json/JSONObject;", "")]
		public static unsafe global::Org.Json.JSONObject BuildZeroEnvelopeWithExtHeader (global::Android.Content.Context p0, global::Org.Json.JSONObject p1, global::Org.Json.JSONObject p2)
		{
			// Uses the same argument marshalling as BuildEnvelopeWithExtHeader and differs only in
			// the Java method key, so both keys must keep the same three-argument signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (((object) p2) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildZeroEnvelopeWithExtHeader.(Landroid/content/Context;Lorg/json/JSONObject;Lorg/json/JSONObject;)Lorg/json/JSONObject;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='getLastInstantBuildTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastInstantBuildTime", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetLastInstantBuildTime (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java long maps straight to a managed long, so there is no returned reference
				// to release; only p0 must be kept alive.
				return _members.StaticMethods.InvokeInt64Method ("getLastInstantBuildTime.(Landroid/content/Context;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='getLastSuccessfulBuildTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastSuccessfulBuildTime", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetLastSuccessfulBuildTime (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getLastSuccessfulBuildTime.(Landroid/content/Context;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='imprintProperty' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("imprintProperty", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ImprintProperty (global::Android.Content.Context p0, string p1, string p2)
		{
			// Both strings become Java local references before the try and are deleted in finally,
			// so repeated calls do not fill the JNI local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("imprintProperty.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// JNIEnv.GetString copies the Java string into a managed string and releases the
				// local reference; a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='isOnline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isOnline", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsOnline (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to this class's own Java isOnline method; UMFrUtils.IsOnline calls a
				// different Java class.
				return _members.StaticMethods.InvokeBooleanMethod ("isOnline.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='isReadyBuild' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.commonsdk.framework.UMLogDataProtocol.UMBusinessType']]"
		[Register ("isReadyBuild", "(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", "")]
		public static unsafe bool IsReadyBuild (global::Android.Content.Context p0, global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The business type is a Java object, so it travels by handle just like the
				// Context.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isReadyBuild.(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='isReadyBuildNew' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.commonsdk.framework.UMLogDataProtocol.UMBusinessType']]"
		[Register ("isReadyBuildNew", "(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", "")]
		public static unsafe bool IsReadyBuildNew (global::Android.Content.Context p0, global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Takes the same inputs as IsReadyBuild but calls a separate Java method,
				// isReadyBuildNew, so the two are not aliases here.
				return _members.StaticMethods.InvokeBooleanMethod ("isReadyBuildNew.(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMEnvelopeBuild']/method[@name='maxDataSpace' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("maxDataSpace", "(Landroid/content/Context;)J", "")]
		public static unsafe long MaxDataSpace (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// No range check or conversion is applied to the returned long.
				return _members.StaticMethods.InvokeInt64Method ("maxDataSpace.(Landroid/content/Context;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
