/*
 * Binds a Java callback interface with three onFileLock overloads, and an invoker for Java
 * implementations. JNI tells the overloads apart by signature, so each overload has its own cached
 * method ID, delegate field, handler and n_ callback. The three signatures take a File and an int,
 * a String alone, or a String and an Object, and all of them return a boolean. In each direction,
 * arguments are converted and passed in signature order, and the boolean result is returned to the
 * caller.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Umeng.Commonsdk.Utils {
	[global::Android.Runtime.Register ("com/umeng/commonsdk/utils/FileLockCallback", "", "Com.Umeng.Commonsdk.Utils.IFileLockCallbackInvoker")]
	public unsafe interface IFileLockCallback : IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// "(Ljava/io/File;I)Z" means a File, then a Java int, with a boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("onFileLock", "(Ljava/io/File;I)Z", "GetOnFileLock_Ljava_io_File_IHandler:Com.Umeng.Commonsdk.Utils.IFileLockCallbackInvoker, Picture.App.AndroidLibrary")]
		bool OnFileLock (global::Java.IO.File p0, int p1);

		/// <summary>
		/// "(Ljava/lang/String;)Z" means a single String with a boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("onFileLock", "(Ljava/lang/String;)Z", "GetOnFileLock_Ljava_lang_String_Handler:Com.Umeng.Commonsdk.Utils.IFileLockCallbackInvoker, Picture.App.AndroidLibrary")]
		bool OnFileLock (string p0);

		/// <summary>
		/// "(Ljava/lang/String;Ljava/lang/Object;)Z" means a String, then any Java object, with a
		/// boolean return.
		/// </summary>
		[global::Android.Runtime.Register ("onFileLock", "(Ljava/lang/String;Ljava/lang/Object;)Z", "GetOnFileLock_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Umeng.Commonsdk.Utils.IFileLockCallbackInvoker, Picture.App.AndroidLibrary")]
		bool OnFileLock (string p0, global::Java.Lang.Object p1);

	}

	[global::Android.Runtime.Register ("com/umeng/commonsdk/utils/FileLockCallback", DoNotGenerateAcw=true)]
	internal partial class IFileLockCallbackInvoker : global::Java.Lang.Object, IFileLockCallback {

		/// <summary>
		/// Wraps a Java implementation, with ownership set by the transfer flag.
		/// </summary>
		public IFileLockCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Looked up once during type initialization and returned by ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/umeng/commonsdk/utils/FileLockCallback", ref __id_class);

		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileLockCallbackInvoker); }
		}

		/// <summary>
		/// One delegate field per overload, because each handler must match its own signature.
		/// </summary>
		static Delegate cb_onFileLock_Ljava_io_File_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLI_Z: a reference and an int in, a bool out.
		/// </summary>
		static Delegate GetOnFileLock_Ljava_io_File_IHandler ()
		{
			if (cb_onFileLock_Ljava_io_File_I == null)
				cb_onFileLock_Ljava_io_File_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_OnFileLock_Ljava_io_File_I);
			return cb_onFileLock_Ljava_io_File_I;
		}

		/// <summary>
		/// The int arrives as a plain value, and only the File reference goes through GetObject.
		/// </summary>
		static bool n_OnFileLock_Ljava_io_File_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Umeng.Commonsdk.Utils.IFileLockCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Utils.IFileLockCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFileLock (p0, p1);
			return __ret;
		}
#pragma warning restore 0169
		/// <summary>
		/// The ID for the File-and-int overload is cached separately from the other two.
		/// </summary>
		static IntPtr id_onFileLock_Ljava_io_File_I;
		public unsafe bool OnFileLock (global::Java.IO.File p0, int p1)
		{
			if (id_onFileLock_Ljava_io_File_I == IntPtr.Zero)
				id_onFileLock_Ljava_io_File_I = JNIEnv.GetMethodID (class_ref, "onFileLock", "(Ljava/io/File;I)Z");
			JValue* __args = stackalloc JValue [2];
			// The File peer goes into the JValue directly, so no new local reference is created
			// and none is deleted.
			__args [0] = new JValue (p0);
			// The int fills its slot as a value.
			__args [1] = new JValue (p1);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onFileLock_Ljava_io_File_I, __args);
			return __ret;
		}

		static Delegate cb_onFileLock_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFileLock_Ljava_lang_String_Handler ()
		{
			// The single-String overload uses _JniMarshal_PPL_Z: one reference in, a bool out.
			if (cb_onFileLock_Ljava_lang_String_ == null)
				cb_onFileLock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnFileLock_Ljava_lang_String_);
			return cb_onFileLock_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without owning it, then calls the single-argument overload.
		/// </summary>
		static bool n_OnFileLock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Commonsdk.Utils.IFileLockCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Utils.IFileLockCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFileLock (p0);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_onFileLock_Ljava_lang_String_;
		public unsafe bool OnFileLock (string p0)
		{
			// This ID is keyed by the "(Ljava/lang/String;)Z" signature, not by the name alone.
			if (id_onFileLock_Ljava_lang_String_ == IntPtr.Zero)
				id_onFileLock_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFileLock", "(Ljava/lang/String;)Z");
			// A local string reference that the finally block deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onFileLock_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_onFileLock_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The String-and-Object overload uses the same _JniMarshal_PPLL_Z shape as two-string
		/// callbacks.
		/// </summary>
		static Delegate GetOnFileLock_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_onFileLock_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_onFileLock_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnFileLock_Ljava_lang_String_Ljava_lang_Object_);
			return cb_onFileLock_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Resolves the second argument as a generic Java.Lang.Object peer, which can wrap any Java
		/// object.
		/// </summary>
		static bool n_OnFileLock_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Umeng.Commonsdk.Utils.IFileLockCallback __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Utils.IFileLockCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFileLock (p0, p1);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_onFileLock_Ljava_lang_String_Ljava_lang_Object_;
		public unsafe bool OnFileLock (string p0, global::Java.Lang.Object p1)
		{
			if (id_onFileLock_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_onFileLock_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onFileLock", "(Ljava/lang/String;Ljava/lang/Object;)Z");
			// Only the string needs a new local reference. p1 lends its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1's own handle fills the second slot, which is why only native_p0 is deleted
				// afterwards.
				__args [1] = new JValue (p1);
				bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_onFileLock_Ljava_lang_String_Ljava_lang_Object_, __args);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
