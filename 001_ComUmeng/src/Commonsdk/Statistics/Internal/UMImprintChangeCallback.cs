/*
 * Binds a Java callback interface whose one method receives two strings, plus the invoker used
 * when the implementation lives in Java. Java calls come in through the static n_ method, which
 * resolves the managed implementation and converts both strings before calling it. Managed calls
 * go through the invoker: it caches the method ID, creates both Java strings, calls the method,
 * then releases the strings. The two strings are passed in order as the first and second Java
 * parameters.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/UMImprintChangeCallback", "", "Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallbackInvoker")]
	public unsafe interface IUMImprintChangeCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onImprintValueChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallbackInvoker, Picture.App.AndroidLibrary")]
		void OnImprintValueChanged (string p0, string p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/UMImprintChangeCallback", DoNotGenerateAcw=true)]
	internal partial class IUMImprintChangeCallbackInvoker : global::Java.Lang.Object, IUMImprintChangeCallback {

		/// <summary>
		/// Wraps a Java implementation of the interface, with ownership set by the transfer flag.
		/// </summary>
		public IUMImprintChangeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once when the type initializes. ThresholdClass returns it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/statistics/internal/UMImprintChangeCallback", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUMImprintChangeCallbackInvoker); }
		}

		static Delegate cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and returns the stored one on
		/// later requests.
		/// </summary>
		static Delegate GetOnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_);
			return cb_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read without taking ownership. A null reference converts to a null
		/// string.
		/// </summary>
		static void n_OnImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnImprintValueChanged (p0, p1);
		}
#pragma warning restore 0169
		static IntPtr id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnImprintValueChanged (string p0, string p1)
		{
			// The method ID is looked up once by name and signature, then reused.
			if (id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onImprintValueChanged", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references that the finally block must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Arguments go in the order the signature lists them: native_p0 first, then
				// native_p1.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onImprintValueChanged_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// The managed strings are kept alive until after the call, and then the local
				// references are freed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
