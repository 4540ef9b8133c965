/*
 * Binds a Java listener interface with one no-argument, void callback, plus the invoker used when
 * the listener is implemented in Java. Java calls reach the managed implementation through
 * n_OnMessageSend, which resolves the peer and calls it. Managed calls on a Java implementation go
 * through the invoker, which looks up the method ID once and calls it on the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Utils {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/utils/onMessageSendListener", "", "Com.Umeng.Commonsdk.Utils.IOnMessageSendListenerInvoker")]
	public unsafe interface IOnMessageSendListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onMessageSend", "()V", "GetOnMessageSendHandler:Com.Umeng.Commonsdk.Utils.IOnMessageSendListenerInvoker, Picture.App.AndroidLibrary")]
		void OnMessageSend ();

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/utils/onMessageSendListener", DoNotGenerateAcw=true)]
	internal partial class IOnMessageSendListenerInvoker : global::Java.Lang.Object, IOnMessageSendListener {

		/// <summary>
		/// Wraps a Java implementation of the listener, with ownership set by the transfer flag.
		/// </summary>
		public IOnMessageSendListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Class handle resolved once during type initialization and returned by ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/utils/onMessageSendListener", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMessageSendListenerInvoker); }
		}

		static Delegate cb_onMessageSend;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then returns the stored instance.
		/// </summary>
		static Delegate GetOnMessageSendHandler ()
		{
			if (cb_onMessageSend == null)
				cb_onMessageSend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMessageSend);
			return cb_onMessageSend;
		}

		static void n_OnMessageSend (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed implementation for the Java handle and calls it. There are no
			// arguments to convert.
			global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Utils.IOnMessageSendListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMessageSend ();
		}
#pragma warning restore 0169
		static IntPtr id_onMessageSend;
		public unsafe void OnMessageSend ()
		{
			// A zero ID triggers the one-time lookup of "onMessageSend" with the "()V" signature.
			if (id_onMessageSend == IntPtr.Zero)
				id_onMessageSend = JNIEnv.GetMethodID (class_ref, "onMessageSend", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageSend);
		}

	}
}
