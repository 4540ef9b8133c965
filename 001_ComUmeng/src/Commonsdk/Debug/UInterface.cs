/*
 * Binds a Java interface with one method that takes two strings. The interface lets C# implement
 * it, and the invoker lets C# call a Java implementation of it. Java-to-managed calls go through
 * n_Log, which converts both Java strings and calls the managed implementation. Managed-to-Java
 * calls go through IUInterfaceInvoker.Log, which creates Java strings as local references, calls
 * the Java method through its cached method ID, and deletes those references afterwards.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Debug {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/debug/UInterface", "", "Com.Umeng.Commonsdk.Debug.IUInterfaceInvoker")]
	public unsafe interface IUInterface : IJavaObject, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("log", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Debug.IUInterfaceInvoker, Picture.App.AndroidLibrary")]
		void Log (string p0, string p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/debug/UInterface", DoNotGenerateAcw=true)]
	internal partial class IUInterfaceInvoker : global::Java.Lang.Object, IUInterface {

		/// <summary>
		/// Wraps a Java object implementing the interface. The transfer flag decides who owns the
		/// handle.
		/// </summary>
		public IUInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Class handle resolved once during type initialization and returned by ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/debug/UInterface", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUInterfaceInvoker); }
		}

		static Delegate cb_log_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the stored one after that.
		/// </summary>
		static Delegate GetLog_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_log_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Ljava_lang_String_Ljava_lang_String_);
			return cb_log_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Log_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the peer as the interface type, so any managed implementation receives the
			// call, not just this invoker.
			global::Com.Umeng.Commonsdk.Debug.IUInterface __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Debug.IUInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Log (p0, p1);
		}
#pragma warning restore 0169
		static IntPtr id_log_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Log (string p0, string p1)
		{
			// Method ID keyed by name and signature. It is looked up on the first call and reused
			// afterwards.
			if (id_log_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references, which the finally block deletes whether or not
			// the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two slots match the signature "(Ljava/lang/String;Ljava/lang/String;)V", and
				// their order must match the Java parameter order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_log_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
