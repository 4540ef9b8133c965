/*
 * Wraps the Java class CoreProtocol so managed code can call it, and so Java can call back into
 * managed overrides. Each public method packs its arguments into JNI values and calls the Java
 * method of the same name through the shared _members table. Each n_ method is the reverse path:
 * Java calls it through a lazily created delegate, it finds the managed wrapper for the Java
 * object, and it calls the virtual method. GetInstance is the only static entry point and returns
 * the object the Java side hands back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']"
	[global::Android.Runtime.Register ("com/umeng/analytics/CoreProtocol", DoNotGenerateAcw=true)]
	public class CoreProtocol : global::Java.Lang.Object, global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol, global::Com.Umeng.Commonsdk.Framework.IUMSenderStateNotify {
		/// <summary>
		/// One shared lookup table for the Java class and its method IDs, keyed by the JNI
		/// signature strings below; every property and call in the class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/analytics/CoreProtocol", typeof (CoreProtocol));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets the binding runtime tell whether an instance is a
		/// managed subclass, so a virtual call from an override does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
		/// the handle or only borrows it.
		/// </summary>
		protected CoreProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/umeng/analytics/CoreProtocol;", "")]
		public static unsafe global::Com.Umeng.Analytics.CoreProtocol GetInstance (global::Android.Content.Context p0)
		{
			// The key is the Java method name plus its JNI signature: one Context argument and a
			// CoreProtocol result.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/umeng/analytics/CoreProtocol;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// leaked; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 from being collected until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The delegate is created on first request and then reused; the Register attribute on
		/// OnConnectionAvailable names its getter so the runtime can bind the Java callback.
		/// </summary>
		static Delegate cb_onConnectionAvailable;
#pragma warning disable 0169
		static Delegate GetOnConnectionAvailableHandler ()
		{
			if (cb_onConnectionAvailable == null)
				cb_onConnectionAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionAvailable);
			return cb_onConnectionAvailable;
		}

		static void n_OnConnectionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer borrows the handle Java passed in, because Java still owns that
			// reference.
			global::Com.Umeng.Analytics.CoreProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override runs when Java
			// invokes the callback.
			__this.OnConnectionAvailable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='onConnectionAvailable' and count(parameter)=0]"
		[Register ("onConnectionAvailable", "()V", "GetOnConnectionAvailableHandler")]
		public virtual unsafe void OnConnectionAvailable ()
		{
			const string __id = "onConnectionAvailable.()V";
			try {
				// The method takes no arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached like cb_onConnectionAvailable and bound through the getter named on OnSenderIdle.
		/// </summary>
		static Delegate cb_onSenderIdle;
#pragma warning disable 0169
		static Delegate GetOnSenderIdleHandler ()
		{
			if (cb_onSenderIdle == null)
				cb_onSenderIdle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSenderIdle);
			return cb_onSenderIdle;
		}

		static void n_OnSenderIdle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Analytics.CoreProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so an override of OnSenderIdle in a subclass is the code that
			// runs.
			__this.OnSenderIdle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='onSenderIdle' and count(parameter)=0]"
		[Register ("onSenderIdle", "()V", "GetOnSenderIdleHandler")]
		public virtual unsafe void OnSenderIdle ()
		{
			const string __id = "onSenderIdle.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Uses the one-object-argument marshal shape (_JniMarshal_PPL_V), unlike the two
		/// no-argument callbacks above.
		/// </summary>
		static Delegate cb_removeCacheData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveCacheData_Ljava_lang_Object_Handler ()
		{
			if (cb_removeCacheData_Ljava_lang_Object_ == null)
				cb_removeCacheData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCacheData_Ljava_lang_Object_);
			return cb_removeCacheData_Ljava_lang_Object_;
		}

		static void n_RemoveCacheData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.CoreProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also borrowed rather than owned, since Java passed the reference in.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCacheData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='removeCacheData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("removeCacheData", "(Ljava/lang/Object;)V", "GetRemoveCacheData_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveCacheData (global::Java.Lang.Object p0)
		{
			const string __id = "removeCacheData.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; otherwise the wrapped Java object's own handle is
				// passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setupReportData_J;
#pragma warning disable 0169
		static Delegate GetSetupReportData_JHandler ()
		{
			if (cb_setupReportData_J == null)
				cb_setupReportData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetupReportData_J);
			return cb_setupReportData_J;
		}

		/// <summary>
		/// Returns a handle rather than an object, because Java expects a JSONObject reference
		/// back.
		/// </summary>
		static IntPtr n_SetupReportData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Umeng.Analytics.CoreProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed JSONObject returned by the override into a new
			// local reference that Java can use.
			return JNIEnv.ToLocalJniHandle (__this.SetupReportData (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='setupReportData' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setupReportData", "(J)Lorg/json/JSONObject;", "GetSetupReportData_JHandler")]
		public virtual unsafe global::Org.Json.JSONObject SetupReportData (long p0)
		{
			const string __id = "setupReportData.(J)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes across as a plain jlong value, so there is no handle to keep alive
				// and the finally block stays empty.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The JSONObject reference from Java is handed to the wrapper; a zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_workEvent_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetWorkEvent_Ljava_lang_Object_IHandler ()
		{
			if (cb_workEvent_Ljava_lang_Object_I == null)
				cb_workEvent_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WorkEvent_Ljava_lang_Object_I);
			return cb_workEvent_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Java passes the object as a handle and the int by value; only the handle needs wrapping.
		/// </summary>
		static void n_WorkEvent_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Analytics.CoreProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.CoreProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WorkEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.analytics']/class[@name='CoreProtocol']/method[@name='workEvent' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("workEvent", "(Ljava/lang/Object;I)V", "GetWorkEvent_Ljava_lang_Object_IHandler")]
		public virtual unsafe void WorkEvent (global::Java.Lang.Object p0, int p1)
		{
			const string __id = "workEvent.(Ljava/lang/Object;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The int goes in the second slot, after the object's handle, matching the
				// (Ljava/lang/Object;I)V signature.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in RemoveCacheData, this holds p0 alive until Java has finished with its
				// handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
