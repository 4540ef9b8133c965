using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Framework {
	/// <summary>
	/// Data protocol interface with three members: remove cached data, build a report object for a
	/// long argument, and handle an event with an int code.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMLogDataProtocol", "", "Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker")]
	public unsafe interface IUMLogDataProtocol : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("removeCacheData", "(Ljava/lang/Object;)V", "GetRemoveCacheData_Ljava_lang_Object_Handler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		void RemoveCacheData (global::Java.Lang.Object p0);

		[global::Android.Runtime.Register ("setupReportData", "(J)Lorg/json/JSONObject;", "GetSetupReportData_JHandler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		global::Org.Json.JSONObject SetupReportData (long p0);

		[global::Android.Runtime.Register ("workEvent", "(Ljava/lang/Object;I)V", "GetWorkEvent_Ljava_lang_Object_IHandler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		void WorkEvent (global::Java.Lang.Object p0, int p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMLogDataProtocol", DoNotGenerateAcw=true)]
	internal partial class IUMLogDataProtocolInvoker : global::Java.Lang.Object, IUMLogDataProtocol {

		public IUMLogDataProtocolInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once, when the type is initialized. A missing Java class surfaces here as a
		/// type initialization failure.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/framework/UMLogDataProtocol", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUMLogDataProtocolInvoker); }
		}

		static Delegate cb_removeCacheData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveCacheData_Ljava_lang_Object_Handler ()
		{
			if (cb_removeCacheData_Ljava_lang_Object_ == null)
				cb_removeCacheData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCacheData_Ljava_lang_Object_);
			return cb_removeCacheData_Ljava_lang_Object_;
		}

		/// <summary>
		/// The object argument is wrapped without taking ownership, because Java still owns the
		/// reference.
		/// </summary>
		static void n_RemoveCacheData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCacheData (p0);
		}
#pragma warning restore 0169
		static IntPtr id_removeCacheData_Ljava_lang_Object_;
		public unsafe void RemoveCacheData (global::Java.Lang.Object p0)
		{
			if (id_removeCacheData_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeCacheData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeCacheData", "(Ljava/lang/Object;)V");
			// The JValue built from the object uses its handle. No local reference is created, so
			// none has to be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeCacheData_Ljava_lang_Object_, __args);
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
		/// The managed result is handed to Java as a new local reference. A null result becomes a
		/// Java null.
		/// </summary>
		static IntPtr n_SetupReportData_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject __ret = __this.SetupReportData (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
		static IntPtr id_setupReportData_J;
		public unsafe global::Org.Json.JSONObject SetupReportData (long p0)
		{
			if (id_setupReportData_J == IntPtr.Zero)
				id_setupReportData_J = JNIEnv.GetMethodID (class_ref, "setupReportData", "(J)Lorg/json/JSONObject;");
			// The long is passed by value as a J argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The wrapper takes over the returned reference.
			global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setupReportData_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
		/// The int is passed by value. Only the object reference has to be wrapped.
		/// </summary>
		static void n_WorkEvent_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WorkEvent (p0, p1);
		}
#pragma warning restore 0169
		static IntPtr id_workEvent_Ljava_lang_Object_I;
		public unsafe void WorkEvent (global::Java.Lang.Object p0, int p1)
		{
			if (id_workEvent_Ljava_lang_Object_I == IntPtr.Zero)
				id_workEvent_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "workEvent", "(Ljava/lang/Object;I)V");
			// Two arguments: the object handle followed by the int code, in the order of the
			// "(Ljava/lang/Object;I)V" signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_workEvent_Ljava_lang_Object_I, __args);
		}

	}

	/// <summary>
	/// Sender state interface, notified when a connection becomes available and when the sender
	/// goes idle.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMSenderStateNotify", "", "Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker")]
	public unsafe interface IUMSenderStateNotify : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onConnectionAvailable", "()V", "GetOnConnectionAvailableHandler:Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker, Picture.App.AndroidLibrary")]
		void OnConnectionAvailable ();

		[global::Android.Runtime.Register ("onSenderIdle", "()V", "GetOnSenderIdleHandler:Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker, Picture.App.AndroidLibrary")]
		void OnSenderIdle ();

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMSenderStateNotify", DoNotGenerateAcw=true)]
	internal partial class IUMSenderStateNotifyInvoker : global::Java.Lang.Object, IUMSenderStateNotify {

		public IUMSenderStateNotifyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once, when the type is initialized. A missing Java class surfaces here as a
		/// type initialization failure.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/framework/UMSenderStateNotify", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUMSenderStateNotifyInvoker); }
		}

		static Delegate cb_onConnectionAvailable;
#pragma warning disable 0169
		static Delegate GetOnConnectionAvailableHandler ()
		{
			if (cb_onConnectionAvailable == null)
				cb_onConnectionAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionAvailable);
			return cb_onConnectionAvailable;
		}

		/// <summary>
		/// Dispatches the Java callback to the managed implementation. The peer is borrowed.
		/// </summary>
		static void n_OnConnectionAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMSenderStateNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnConnectionAvailable ();
		}
#pragma warning restore 0169
		static IntPtr id_onConnectionAvailable;
		public unsafe void OnConnectionAvailable ()
		{
			// The method ID is resolved on first use and cached.
			if (id_onConnectionAvailable == IntPtr.Zero)
				id_onConnectionAvailable = JNIEnv.GetMethodID (class_ref, "onConnectionAvailable", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConnectionAvailable);
		}

		static Delegate cb_onSenderIdle;
#pragma warning disable 0169
		static Delegate GetOnSenderIdleHandler ()
		{
			if (cb_onSenderIdle == null)
				cb_onSenderIdle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSenderIdle);
			return cb_onSenderIdle;
		}

		/// <summary>
		/// Dispatches the idle notification to the managed implementation.
		/// </summary>
		static void n_OnSenderIdle (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMSenderStateNotify> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnSenderIdle ();
		}
#pragma warning restore 0169
		static IntPtr id_onSenderIdle;
		public unsafe void OnSenderIdle ()
		{
			// The method ID is resolved on first use and cached.
			if (id_onSenderIdle == IntPtr.Zero)
				id_onSenderIdle = JNIEnv.GetMethodID (class_ref, "onSenderIdle", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSenderIdle);
		}

	}
}
