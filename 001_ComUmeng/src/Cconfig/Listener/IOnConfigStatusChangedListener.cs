using System;
using Android.Runtime;

namespace Com.Umeng.Cconfig.Listener {
	/// <summary>
	/// Binds the Java interface. The third argument names the invoker type that wraps Java
	/// implementations when they are handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", "", "Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker")]
	public unsafe interface IOnConfigStatusChangedListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The handler string points at the invoker's static method, which supplies the callback
		/// delegate when a managed class implements this interface.
		/// </summary>
		[global::Android.Runtime.Register ("onActiveComplete", "()V", "GetOnActiveCompleteHandler:Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker, Picture.App.AndroidLibrary")]
		void OnActiveComplete ();

		[global::Android.Runtime.Register ("onFetchComplete", "()V", "GetOnFetchCompleteHandler:Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker, Picture.App.AndroidLibrary")]
		void OnFetchComplete ();

	}

	[global::Android.Runtime.Register ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", DoNotGenerateAcw=true)]
	internal partial class IOnConfigStatusChangedListenerInvoker : global::Java.Lang.Object, IOnConfigStatusChangedListener {

		public IOnConfigStatusChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once, when the type is initialized. A missing Java class surfaces here as a
		/// type initialization failure.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", ref __id_class);

		/// <summary>
		/// Makes Java calls made through the invoker resolve against the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnConfigStatusChangedListenerInvoker); }
		}

		static Delegate cb_onActiveComplete;
#pragma warning disable 0169
		/// <summary>
		/// Created once and cached, so the delegate passed to native code stays alive.
		/// </summary>
		static Delegate GetOnActiveCompleteHandler ()
		{
			if (cb_onActiveComplete == null)
				cb_onActiveComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActiveComplete);
			return cb_onActiveComplete;
		}

		/// <summary>
		/// The Java listener calls into the managed implementation. The peer is borrowed, not
		/// owned.
		/// </summary>
		static void n_OnActiveComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnActiveComplete ();
		}
#pragma warning restore 0169
		static IntPtr id_onActiveComplete;
		public unsafe void OnActiveComplete ()
		{
			// The method ID is resolved on first use and cached. The empty "()V" signature means
			// no argument buffer is needed.
			if (id_onActiveComplete == IntPtr.Zero)
				id_onActiveComplete = JNIEnv.GetMethodID (class_ref, "onActiveComplete", "()V");
			// Calls the Java implementation's onActiveComplete directly on the wrapped handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActiveComplete);
		}

		static Delegate cb_onFetchComplete;
#pragma warning disable 0169
		/// <summary>
		/// Cached for the same reason as the delegate above.
		/// </summary>
		static Delegate GetOnFetchCompleteHandler ()
		{
			if (cb_onFetchComplete == null)
				cb_onFetchComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFetchComplete);
			return cb_onFetchComplete;
		}

		/// <summary>
		/// Dispatches a Java onFetchComplete to the managed listener.
		/// </summary>
		static void n_OnFetchComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFetchComplete ();
		}
#pragma warning restore 0169
		static IntPtr id_onFetchComplete;
		public unsafe void OnFetchComplete ()
		{
			// The method ID is resolved on first use and cached.
			if (id_onFetchComplete == IntPtr.Zero)
				id_onFetchComplete = JNIEnv.GetMethodID (class_ref, "onFetchComplete", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFetchComplete);
		}

	}
}
