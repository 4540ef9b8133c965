/*
 * Binds a Java callback interface with one method that receives a single string, and gives it an
 * invoker for calling Java implementations from C#. A Java call enters through
 * n_OnGetOaid_Ljava_lang_String_, which converts the string and dispatches to the managed
 * implementation. A managed call enters through the invoker's OnGetOaid, which creates a Java
 * string, calls the cached method ID, and deletes the string reference afterwards.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Listener {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/listener/OnGetOaidListener", "", "Com.Umeng.Commonsdk.Listener.IOnGetOaidListenerInvoker")]
	public unsafe interface IOnGetOaidListener : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("onGetOaid", "(Ljava/lang/String;)V", "GetOnGetOaid_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Listener.IOnGetOaidListenerInvoker, Picture.App.AndroidLibrary")]
		void OnGetOaid (string p0);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/listener/OnGetOaidListener", DoNotGenerateAcw=true)]
	internal partial class IOnGetOaidListenerInvoker : global::Java.Lang.Object, IOnGetOaidListener {

		/// <summary>
		/// Wraps an existing Java implementation of the interface. The transfer flag decides who
		/// owns the handle.
		/// </summary>
		public IOnGetOaidListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Resolved once during type initialization. ThresholdClass returns this handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/listener/OnGetOaidListener", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnGetOaidListenerInvoker); }
		}

		static Delegate cb_onGetOaid_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the delegate named by the interface method's connector.
		/// </summary>
		static Delegate GetOnGetOaid_Ljava_lang_String_Handler ()
		{
			if (cb_onGetOaid_Ljava_lang_String_ == null)
				cb_onGetOaid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGetOaid_Ljava_lang_String_);
			return cb_onGetOaid_Ljava_lang_String_;
		}

		/// <summary>
		/// The string is converted without taking ownership of the Java reference, because Java
		/// still owns it.
		/// </summary>
		static void n_OnGetOaid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Commonsdk.Listener.IOnGetOaidListener __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Listener.IOnGetOaidListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetOaid (p0);
		}
#pragma warning restore 0169
		static IntPtr id_onGetOaid_Ljava_lang_String_;
		public unsafe void OnGetOaid (string p0)
		{
			// The first call looks up the ID for "(Ljava/lang/String;)V", and later calls reuse
			// it.
			if (id_onGetOaid_Ljava_lang_String_ == IntPtr.Zero)
				id_onGetOaid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onGetOaid", "(Ljava/lang/String;)V");
			// A local reference that is deleted in finally, so repeated calls do not grow the JNI
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onGetOaid_Ljava_lang_String_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
