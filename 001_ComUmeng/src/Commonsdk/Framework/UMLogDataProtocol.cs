/*
 * Declares two Java interfaces as managed interfaces. The first has three methods that pass Java
 * objects, a long and an int. The second has two no-argument notifications. Each Register
 * attribute gives the Java method name, its JNI signature, and a connector of the form
 * "handler:type, assembly". The runtime uses that connector to find the marshalling handler for a
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Framework {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMLogDataProtocol", "", "Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker")]
	public unsafe interface IUMLogDataProtocol : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// "(Ljava/lang/Object;)V" means one object of any Java type and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("removeCacheData", "(Ljava/lang/Object;)V", "GetRemoveCacheData_Ljava_lang_Object_Handler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		void RemoveCacheData (global::Java.Lang.Object p0);

		/// <summary>
		/// "(J)Lorg/json/JSONObject;" means one Java long in and a JSONObject back.
		/// </summary>
		[global::Android.Runtime.Register ("setupReportData", "(J)Lorg/json/JSONObject;", "GetSetupReportData_JHandler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		global::Org.Json.JSONObject SetupReportData (long p0);

		/// <summary>
		/// "(Ljava/lang/Object;I)V" means an object, then a Java int, with a void return.
		/// </summary>
		[global::Android.Runtime.Register ("workEvent", "(Ljava/lang/Object;I)V", "GetWorkEvent_Ljava_lang_Object_IHandler:Com.Umeng.Commonsdk.Framework.IUMLogDataProtocolInvoker, Picture.App.AndroidLibrary")]
		void WorkEvent (global::Java.Lang.Object p0, int p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/framework/UMSenderStateNotify", "", "Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker")]
	public unsafe interface IUMSenderStateNotify : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Both methods here have the signature "()V", so they take no arguments and return
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionAvailable", "()V", "GetOnConnectionAvailableHandler:Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker, Picture.App.AndroidLibrary")]
		void OnConnectionAvailable ();

		[global::Android.Runtime.Register ("onSenderIdle", "()V", "GetOnSenderIdleHandler:Com.Umeng.Commonsdk.Framework.IUMSenderStateNotifyInvoker, Picture.App.AndroidLibrary")]
		void OnSenderIdle ();

	}
}
