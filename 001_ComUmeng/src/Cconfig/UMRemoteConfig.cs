/*
 * Binds a Java remote-configuration class whose object is obtained through the static Instance
 * accessor. Each instance method packs its arguments for JNI and makes a virtual call on the Java
 * object, so the Java class does the work. Managed subclasses can still override those methods
 * through the n_ callbacks. The listener setter and the ActiveComplete and FetchComplete events
 * share one weakly held implementor: the first handler added to either event creates and registers
 * it, and it is detached only when neither event has handlers left. The static fields A and B are
 * read or written in Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Cconfig {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']"
	[global::Android.Runtime.Register ("com/umeng/cconfig/UMRemoteConfig", DoNotGenerateAcw=true)]
	public class UMRemoteConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/field[@name='A']"
		[global::Android.Runtime.Register ("a")]
		public static global::Java.Util.Regex.Pattern? A {
			get {
				// Reads the static Java field on every access, with nothing cached. The returned
				// local reference is handed to the wrapper, and a null field gives null.
				const string __id = "a.Ljava/util/regex/Pattern;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Regex.Pattern> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/field[@name='B']"
		[global::Android.Runtime.Register ("b")]
		public static bool B {
			get {
				// The getter and the setter both go straight to the static Java field. A value
				// written here is therefore seen by Java code reading that field, and a value Java
				// writes is seen here.
				const string __id = "b.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "b.Z";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		public static unsafe UMRemoteConfig? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/umeng/cconfig/UMRemoteConfig;", "")]
			get {
				// Calls the static Java getInstance on every read. The result is wrapped with
				// ownership of its local reference, and a null from Java gives null here.
				const string __id = "getInstance.()Lcom/umeng/cconfig/UMRemoteConfig;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='activeFetchConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register ("activeFetchConfig", "()V", "GetActiveFetchConfigHandler")]
		public virtual unsafe void ActiveFetchConfig ()
		{
			const string __id = "activeFetchConfig.()V";
			try {
				// InvokeVirtualVoidMethod dispatches on the Java object's actual class, so a Java
				// subclass's override runs. No arguments are passed and nothing is returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_activeFetchConfig;
#pragma warning disable 0169
		static Delegate GetActiveFetchConfigHandler ()
		{
			if (cb_activeFetchConfig == null)
				cb_activeFetchConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ActiveFetchConfig);
			return cb_activeFetchConfig;
		}

		/// <summary>
		/// Reverse path for a managed override. Java calls this with its own reference, and the
		/// method finds the wrapper and runs the managed ActiveFetchConfig.
		/// </summary>
		static void n_ActiveFetchConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ActiveFetchConfig ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Shared by ActiveComplete and FetchComplete, so both events feed one implementor
		/// registered through SetOnNewConfigfecthed. It is held weakly, so this wrapper alone does
		/// not keep the implementor alive. Once the implementor is gone, the next add creates and
		/// registers a fresh one.
		/// </summary>
		WeakReference? weak_implementor_SetOnNewConfigfecthed;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='setOnNewConfigfecthed' and count(parameter)=1 and parameter[1][@type='com.umeng.cconfig.listener.OnConfigStatusChangedListener']]"
		[global::Android.Runtime.Register ("setOnNewConfigfecthed", "(Lcom/umeng/cconfig/listener/OnConfigStatusChangedListener;)V", "GetSetOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_Handler")]
		public virtual unsafe void SetOnNewConfigfecthed (global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener? p0)
		{
			const string __id = "setOnNewConfigfecthed.(Lcom/umeng/cconfig/listener/OnConfigStatusChangedListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is passed by its existing JNI reference, and a null p0 becomes a null
			// Java argument. The event accessors also call this same method, both to register the
			// implementor and to clear it with null.
			__args [0] = new JniArgumentValue (p0);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so the garbage
				// collector cannot release its Java reference while the call is still running.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_Handler ()
		{
			if (cb_setOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_ == null)
				cb_setOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_);
			return cb_setOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_;
		}

		static void n_SetOnNewConfigfecthed_Lcom_umeng_cconfig_listener_OnConfigStatusChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming listener is looked up without taking ownership. If the Java object has
			// no managed wrapper yet, the interface's Register attribute points the runtime to the
			// invoker class that wraps it.
			global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnNewConfigfecthed (p0);
		}
#pragma warning restore 0169

		public event EventHandler? ActiveComplete {
			add {
				// On the first add to either event, AddEventHandler finds no live implementor,
				// creates one through __CreateIOnConfigStatusChangedListenerImplementor, passes it
				// to SetOnNewConfigfecthed, and then attaches value. Later adds only attach the
				// handler to the implementor that already exists.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener, global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor> (
						ref weak_implementor_SetOnNewConfigfecthed,
						__CreateIOnConfigStatusChangedListenerImplementor,
						SetOnNewConfigfecthed, __v => __v.OnActiveCompleteHandler += value);
			}
			remove {
				// Detaches value, then checks __IsEmpty. Only when both handler fields are null
				// does it call SetOnNewConfigfecthed(null). For example, with one ActiveComplete
				// handler and one FetchComplete handler, removing the FetchComplete one leaves the
				// listener registered, and removing the ActiveComplete one afterwards clears it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener, global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor> (
						ref weak_implementor_SetOnNewConfigfecthed,
						global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor.__IsEmpty, __v => SetOnNewConfigfecthed (null), __v => __v.OnActiveCompleteHandler -= value);
			}
		}

		public event EventHandler? FetchComplete {
			add {
				// Uses the same shared implementor as ActiveComplete; only the handler field being
				// changed differs. Adding here after ActiveComplete has handlers does not call the
				// setter again.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener, global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor> (
						ref weak_implementor_SetOnNewConfigfecthed,
						__CreateIOnConfigStatusChangedListenerImplementor,
						SetOnNewConfigfecthed, __v => __v.OnFetchCompleteHandler += value);
			}
			remove {
				// Clearing every FetchComplete handler leaves the Java listener in place while any
				// ActiveComplete handler remains, because __IsEmpty checks both fields.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener, global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor> (
						ref weak_implementor_SetOnNewConfigfecthed,
						global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor.__IsEmpty, __v => SetOnNewConfigfecthed (null), __v => __v.OnFetchCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Passing this makes this wrapper the sender that every ActiveComplete and FetchComplete
		/// handler receives.
		/// </summary>
		global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor __CreateIOnConfigStatusChangedListenerImplementor ()
		{
			return new global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='getConfigValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getConfigValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetConfigValue_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetConfigValue (string? p0)
		{
			// The key becomes a new Java string local reference, which the finally block deletes
			// even if the call throws. A null key is passed to Java as null.
			var native_p0 = JNIEnv.NewString (p0);
			const string __id = "getConfigValue.(Ljava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java result into a managed string and releases its local
				// reference. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getConfigValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetConfigValue_Ljava_lang_String_Handler ()
		{
			if (cb_getConfigValue_Ljava_lang_String_ == null)
				cb_getConfigValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetConfigValue_Ljava_lang_String_);
			return cb_getConfigValue_Ljava_lang_String_;
		}

		static IntPtr n_GetConfigValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Reverse path for a managed override. The Java key is read without taking ownership,
			// and the managed result goes back to Java as a new string local reference.
			return JNIEnv.NewString (__this.GetConfigValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='handlerMessage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("handlerMessage", "(ILjava/lang/Object;Ljava/lang/String;)V", "GetHandlerMessage_ILjava_lang_Object_Ljava_lang_String_Handler")]
		public virtual unsafe void HandlerMessage (int p0, global::Java.Lang.Object? p1, string? p2)
		{
			// Only p2 needs converting, into a new Java string. p0 goes as a JNI int and p1 by its
			// existing reference. The finally block frees the string and keeps p1 reachable until
			// the call returns.
			var native_p2 = JNIEnv.NewString (p2);
			const string __id = "handlerMessage.(ILjava/lang/Object;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_handlerMessage_ILjava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandlerMessage_ILjava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_handlerMessage_ILjava_lang_Object_Ljava_lang_String_ == null)
				cb_handlerMessage_ILjava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_HandlerMessage_ILjava_lang_Object_Ljava_lang_String_);
			return cb_handlerMessage_ILjava_lang_Object_Ljava_lang_String_;
		}

		static void n_HandlerMessage_ILjava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p1 may legitimately be null here, so it is looked up without the null-forgiving
			// operator. The string p2 is read without taking ownership of the caller's reference.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.HandlerMessage (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context? p0)
		{
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				// The context is passed by its existing JNI reference. KeepAlive in the finally
				// block stops the context wrapper from being collected before Java has finished
				// with the argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context reference comes from the Java caller and is looked up without taking
			// ownership, so the caller still owns it.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='setConfigSettings' and count(parameter)=1 and parameter[1][@type='com.umeng.cconfig.RemoteConfigSettings']]"
		[global::Android.Runtime.Register ("setConfigSettings", "(Lcom/umeng/cconfig/RemoteConfigSettings;)V", "GetSetConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_Handler")]
		public virtual unsafe void SetConfigSettings (global::Com.Umeng.Cconfig.RemoteConfigSettings? p0)
		{
			const string __id = "setConfigSettings.(Lcom/umeng/cconfig/RemoteConfigSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A RemoteConfigSettings, such as one from RemoteConfigSettings.Builder.Build, is
				// passed by its existing reference and kept alive until the call returns, just
				// like the context in Init.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_;
#pragma warning disable 0169
		static Delegate GetSetConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_Handler ()
		{
			if (cb_setConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_ == null)
				cb_setConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_);
			return cb_setConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_;
		}

		static void n_SetConfigSettings_Lcom_umeng_cconfig_RemoteConfigSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Umeng.Cconfig.RemoteConfigSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetConfigSettings (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='UMRemoteConfig']/method[@name='setDefaults' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDefaults", "(I)V", "GetSetDefaults_IHandler")]
		public virtual unsafe void SetDefaults (int p0)
		{
			const string __id = "setDefaults.(I)V";
			// The int goes by value into a one-slot stack array, so nothing needs to be released
			// afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setDefaults_I;
#pragma warning disable 0169
		static Delegate GetSetDefaults_IHandler ()
		{
			if (cb_setDefaults_I == null)
				cb_setDefaults_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDefaults_I);
			return cb_setDefaults_I;
		}

		static void n_SetDefaults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Reverse path for a managed override. The int arrives already marshalled and is
			// passed straight to SetDefaults.
			global::Com.Umeng.Cconfig.UMRemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.UMRemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaults (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to the Java class by JNI name. Every field read and method call in this
		/// class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/cconfig/UMRemoteConfig", typeof (UMRemoteConfig));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell a plain wrapper from a managed
		/// subclass when it decides whether to call the Java method or a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Runtime wrapping constructor. Instance and the n_ callbacks obtain wrappers through
		/// GetObject, which builds them this way around references Java already holds.
		/// </summary>
		protected UMRemoteConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
