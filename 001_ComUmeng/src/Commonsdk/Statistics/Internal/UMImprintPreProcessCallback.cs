/*
 * Binds a Java callback interface whose one method receives two strings and returns a boolean,
 * along with the invoker for Java implementations. n_OnPreProcessImprintKey converts the Java
 * strings, asks the managed implementation, and hands its bool back to Java. The invoker goes the
 * other way. It builds Java strings, calls the method through a cached ID with CallBooleanMethod,
 * returns that result, and deletes the string references in finally.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/UMImprintPreProcessCallback", "", "Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintPreProcessCallbackInvoker")]
	public unsafe interface IUMImprintPreProcessCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The "Z" at the end of the signature is the Java boolean return, which maps to C# bool.
		/// </summary>
		[global::Android.Runtime.Register ("onPreProcessImprintKey", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetOnPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintPreProcessCallbackInvoker, Picture.App.AndroidLibrary")]
		bool OnPreProcessImprintKey (string p0, string p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/statistics/internal/UMImprintPreProcessCallback", DoNotGenerateAcw=true)]
	internal partial class IUMImprintPreProcessCallbackInvoker : global::Java.Lang.Object, IUMImprintPreProcessCallback {

		/// <summary>
		/// Wraps an existing Java implementation, with handle ownership set by the transfer flag.
		/// </summary>
		public IUMImprintPreProcessCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Class handle resolved once during type initialization and returned by ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/statistics/internal/UMImprintPreProcessCallback", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUMImprintPreProcessCallbackInvoker); }
		}

		static Delegate cb_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _JniMarshal_PPLL_Z shape: two object references in and a bool out.
		/// </summary>
		static Delegate GetOnPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_);
			return cb_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed implementation's bool becomes the Java method's return value.
		/// </summary>
		static bool n_OnPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintPreProcessCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Statistics.Internal.IUMImprintPreProcessCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnPreProcessImprintKey (p0, p1);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool OnPreProcessImprintKey (string p0, string p1)
		{
			// Looked up only on the first call. A zero ID means it has not been resolved yet.
			if (id_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPreProcessImprintKey", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Local references for both strings, freed in finally even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The boolean result is captured before finally runs, so the cleanup does not
				// change what the method returns.
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onPreProcessImprintKey_Ljava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
