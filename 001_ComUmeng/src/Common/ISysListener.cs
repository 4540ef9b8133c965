/*
 * Declares a Java listener interface with two no-argument callbacks and an invoker class that lets
 * C# call a Java object implementing it. When Java passes such an object with no managed peer, the
 * runtime wraps it in ISysListenerInvoker. Each invoker method looks up its Java method ID once
 * and calls it on the wrapped handle. The static n_ methods run in the other direction, carrying
 * Java calls into a managed implementation named by the connector strings on the interface.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Common {
	[global::Android.Runtime.Register ("com/umeng/common/ISysListener", "", "Com.Umeng.Common.ISysListenerInvoker")]
	public unsafe interface ISysListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onAppPause", "()V", "GetOnAppPauseHandler:Com.Umeng.Common.ISysListenerInvoker, Picture.App.AndroidLibrary")]
		void OnAppPause ();

		[global::Android.Runtime.Register ("onAppResume", "()V", "GetOnAppResumeHandler:Com.Umeng.Common.ISysListenerInvoker, Picture.App.AndroidLibrary")]
		void OnAppResume ();

	}

	[global::Android.Runtime.Register ("com/umeng/common/ISysListener", DoNotGenerateAcw=true)]
	internal partial class ISysListenerInvoker : global::Java.Lang.Object, ISysListener {

		/// <summary>
		/// Wraps a Java object that implements the interface. The transfer flag decides who owns
		/// the handle.
		/// </summary>
		public ISysListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once, during type initialization. ThresholdClass returns it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/common/ISysListener", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISysListenerInvoker); }
		}

		static Delegate cb_onAppPause;
#pragma warning disable 0169
		static Delegate GetOnAppPauseHandler ()
		{
			if (cb_onAppPause == null)
				cb_onAppPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppPause);
			return cb_onAppPause;
		}

		/// <summary>
		/// Resolves whichever managed object implements the interface for this Java handle and
		/// calls it.
		/// </summary>
		static void n_OnAppPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Common.ISysListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAppPause ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached method ID. Zero means it has not been looked up yet, so the lookup happens on the
		/// first call only.
		/// </summary>
		static IntPtr id_onAppPause;
		public unsafe void OnAppPause ()
		{
			if (id_onAppPause == IntPtr.Zero)
				id_onAppPause = JNIEnv.GetMethodID (class_ref, "onAppPause", "()V");
			// With no arguments, the call needs only the object's handle and the cached method ID.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAppPause);
		}

		static Delegate cb_onAppResume;
#pragma warning disable 0169
		static Delegate GetOnAppResumeHandler ()
		{
			if (cb_onAppResume == null)
				cb_onAppResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAppResume);
			return cb_onAppResume;
		}

		static void n_OnAppResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Common.ISysListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAppResume ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached separately from id_onAppPause, because each Java method has its own ID.
		/// </summary>
		static IntPtr id_onAppResume;
		public unsafe void OnAppResume ()
		{
			if (id_onAppResume == IntPtr.Zero)
				id_onAppResume = JNIEnv.GetMethodID (class_ref, "onAppResume", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAppResume);
		}

	}
}
