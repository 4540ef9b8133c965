/*
 * Lets managed code call a Java class, and lets Java call back into managed overrides of it.
 * Outgoing calls (GetInstance, RemoveCacheData, SetupReportData, WorkEvent) put their arguments in
 * a stack-allocated JniArgumentValue array. They then invoke the Java method through the shared
 * _members table, keyed by name plus JNI signature. Incoming calls take the reverse path. The
 * runtime calls the Get…Handler named in each Register attribute, which builds and caches a
 * delegate to a static n_ method. That method finds the managed peer and calls the virtual member,
 * so a subclass override runs. Every path depends on _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Analytics.Process {
	/// <java-name>
	/// com/umeng/analytics/process/UMProcessDBDatasSender
	/// </java-name>
	[global::Android.Runtime.Register ("com/umeng/analytics/process/UMProcessDBDatasSender", DoNotGenerateAcw=true)]
	public class UMProcessDBDatasSender : global::Java.Lang.Object, global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol {
	
		/// <java-name>
		/// UM_PROCESS_CONSTRUCTMESSAGE
		/// </java-name>
		[global::Android.Runtime.Register ("UM_PROCESS_CONSTRUCTMESSAGE")]
		public const int UmProcessConstructmessage = 36946;
	
		/// <java-name>
		/// UM_PROCESS_EVENT_KEY
		/// </java-name>
		[global::Android.Runtime.Register ("UM_PROCESS_EVENT_KEY")]
		public const int UmProcessEventKey = 36945;

		/// <summary>
		/// Cached callback for Java calls to removeCacheData; stays null until its handler is first
		/// requested.
		/// </summary>
		static Delegate cb_removeCacheData_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate through JNINativeWrapper on the first request, then returns that
		/// same instance on later requests.
		/// </summary>
		static Delegate GetRemoveCacheData_Ljava_lang_Object_Handler ()
		{
			if (cb_removeCacheData_Ljava_lang_Object_ == null)
				cb_removeCacheData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCacheData_Ljava_lang_Object_);
			return cb_removeCacheData_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls removeCacheData on an object backed by this type. Both handles are
		/// borrowed (DoNotTransfer), so neither is released here. The call goes through the virtual
		/// RemoveCacheData, so an override receives it.
		/// </summary>
		static void n_RemoveCacheData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveCacheData (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setupReportData_J;
#pragma warning disable 0169
		static Delegate GetSetupReportData_JHandler ()
		{
			if (cb_setupReportData_J == null)
				cb_setupReportData_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetupReportData_J);
			return cb_setupReportData_J;
		}

		/// <summary>
		/// Converts the managed JSONObject result into a local JNI handle via ToLocalJniHandle, so
		/// the Java caller gets a reference it can use after return.
		/// </summary>
		static IntPtr n_SetupReportData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetupReportData (p0));
		}
#pragma warning restore 0169

		static Delegate cb_workEvent_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetWorkEvent_Ljava_lang_Object_IHandler ()
		{
			if (cb_workEvent_Ljava_lang_Object_I == null)
				cb_workEvent_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WorkEvent_Ljava_lang_Object_I);
			return cb_workEvent_Ljava_lang_Object_I;
		}

		/// <summary>
		/// The int argument p1 arrives as a plain jint and is passed on unchanged; only p0 needs
		/// peer lookup.
		/// </summary>
		static void n_WorkEvent_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.WorkEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle shared by every instance, read from _members.
		/// </summary>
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

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer value says whether
		/// this wrapper takes over javaReference.
		/// </summary>
		protected UMProcessDBDatasSender (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.process']/class[@name='UMProcessDBDatasSender']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/umeng/analytics/process/UMProcessDBDatasSender;", "")]
		public static unsafe global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender GetInstance (global::Android.Content.Context p0)
		{
			// The id joins method name and JNI signature; _members uses it to find the Java static
			// method.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/umeng/analytics/process/UMProcessDBDatasSender;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// takes responsibility for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Process.UMProcessDBDatasSender> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be
				// collected mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.process']/class[@name='UMProcessDBDatasSender']/method[@name='removeCacheData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("removeCacheData", "(Ljava/lang/Object;)V", "GetRemoveCacheData_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveCacheData (global::Java.Lang.Object p0)
		{
			const string __id = "removeCacheData.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches removeCacheData on this object's Java peer, using the same
				// id-plus-signature lookup.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.process']/class[@name='UMProcessDBDatasSender']/method[@name='setupReportData' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setupReportData", "(J)Lorg/json/JSONObject;", "GetSetupReportData_JHandler")]
		public virtual unsafe global::Org.Json.JSONObject SetupReportData (long p0)
		{
			const string __id = "setupReportData.(J)Lorg/json/JSONObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A long goes straight through as a jlong; no reference is created, which is why this
			// method has no try/finally.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics.process']/class[@name='UMProcessDBDatasSender']/method[@name='workEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("workEvent", "(Ljava/lang/Object;I)V", "GetWorkEvent_Ljava_lang_Object_IHandler")]
		public virtual unsafe void WorkEvent (global::Java.Lang.Object p0, int p1)
		{
			const string __id = "workEvent.(Ljava/lang/Object;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int argument p1 is stored directly as the second JNI argument, after the
				// object handle in slot 0.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. The handle properties and every
		/// invocation read this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/umeng/analytics/process/UMProcessDBDatasSender", typeof (UMProcessDBDatasSender));
	}
}
