/*
 * Forwards C# calls to a Java helper object and routes Java calls back to any managed override.
 * Each public method converts its arguments to JNI values and calls the Java method by a
 * "name.signature" key through the shared _members table, then frees any local references it
 * created in a finally block. Each virtual method also has a static n_ callback and a lazily built
 * delegate. The runtime registers that delegate when a managed subclass overrides the method, so a
 * Java call reaches the override. Managed code obtains instances only through the static
 * GetInstance, because the one constructor just wraps an existing Java reference.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Analytics.Process {
	[global::Android.Runtime.Register ("com/umeng/analytics/process/UMProcessDBHelper", DoNotGenerateAcw = true)]
	public class UMProcessDBHelper : global::Java.Lang.Object {
		/// <summary>
		/// Shared member table for this Java type. Instance and static calls resolve their JNI
		/// method IDs through it by key, and class_ref and ThresholdClass both read its class
		/// handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/analytics/process/UMProcessDBHelper", typeof (UMProcessDBHelper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer flag decides whether this peer takes over
		/// the local reference or leaves it with the caller.
		/// </summary>
		protected UMProcessDBHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate built on first request and then kept in this field, so the runtime receives the
		/// same delegate on every request and it stays reachable while registered.
		/// </summary>
		static Delegate cb_createDBByProcess_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears as the connector in the Register attribute on
		/// CreateDBByProcess. That is how the runtime finds it when binding a managed override.
		/// </summary>
		static Delegate GetCreateDBByProcess_Ljava_lang_String_Handler ()
		{
			if (cb_createDBByProcess_Ljava_lang_String_ == null)
				cb_createDBByProcess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateDBByProcess_Ljava_lang_String_);
			return cb_createDBByProcess_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It resolves the existing peer and converts the Java string without
		/// taking ownership of either reference, then calls the virtual method so an override runs.
		/// </summary>
		static void n_CreateDBByProcess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateDBByProcess (p0);
		}
#pragma warning restore 0169

		[Register ("createDBByProcess", "(Ljava/lang/String;)V", "GetCreateDBByProcess_Ljava_lang_String_Handler")]
		public virtual unsafe void CreateDBByProcess (string p0)
		{
			// The key combines the Java method name and its JNI signature: one String argument and
			// a void return.
			const string __id = "createDBByProcess.(Ljava/lang/String;)V";
			// NewString yields a local reference. The finally block deletes it even when the Java
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch on the Java side, so an override of createDBByProcess in a Java
				// subclass runs too.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_deleteMainProcessEventDatasByIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetDeleteMainProcessEventDatasByIds_Ljava_util_List_Handler ()
		{
			if (cb_deleteMainProcessEventDatasByIds_Ljava_util_List_ == null)
				cb_deleteMainProcessEventDatasByIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteMainProcessEventDatasByIds_Ljava_util_List_);
			return cb_deleteMainProcessEventDatasByIds_Ljava_util_List_;
		}

		/// <summary>
		/// Turns the incoming java.util.List handle into an IList of Java Integers without taking
		/// ownership, then calls the virtual method.
		/// </summary>
		static void n_DeleteMainProcessEventDatasByIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteMainProcessEventDatasByIds (p0);
		}
#pragma warning restore 0169

		[Register ("deleteMainProcessEventDatasByIds", "(Ljava/util/List;)V", "GetDeleteMainProcessEventDatasByIds_Ljava_util_List_Handler")]
		public virtual unsafe void DeleteMainProcessEventDatasByIds (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			const string __id = "deleteMainProcessEventDatasByIds.(Ljava/util/List;)V";
			// ToLocalJniHandle produces a Java list reference for p0 as a local reference, and the
			// finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has returned, because only a JNI handle
				// derived from it was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static factory with an empty connector. No n_ callback exists for it, because a static
		/// method cannot be overridden.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/umeng/analytics/process/UMProcessDBHelper;", "")]
		public static unsafe global::Com.Umeng.Analytics.Process.UMProcessDBHelper GetInstance (global::Android.Content.Context p0)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/umeng/analytics/process/UMProcessDBHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context passes a zero handle, which Java sees as null. Otherwise the
				// Context's own Java handle is passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// TransferLocalRef hands the returned local reference to GetObject, which then
				// owns it. The result is a managed peer built through the protected handle
				// constructor.
				global::Com.Umeng.Analytics.Process.UMProcessDBHelper __ret = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Process.UMProcessDBHelper> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only p0's raw handle went to Java, so p0 is kept alive until the call ends.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_insertEvents_Ljava_lang_String_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetInsertEvents_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_insertEvents_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_insertEvents_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertEvents_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_insertEvents_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Converts both Java arguments, the String to a managed string and the JSONArray to its
		/// peer, before the virtual call.
		/// </summary>
		static void n_InsertEvents_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertEvents (p0, p1);
		}
#pragma warning restore 0169

		[Register ("insertEvents", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetInsertEvents_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void InsertEvents (string p0, global::Org.Json.JSONArray p1)
		{
			// Signature "(Ljava/lang/String;Lorg/json/JSONArray;)V" means a String, then a
			// JSONArray, with a void return.
			const string __id = "insertEvents.(Ljava/lang/String;Lorg/json/JSONArray;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1's existing handle is borrowed rather than converted. That is why the finally
				// block deletes only native_p0 and keeps p1 alive.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_insertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_;
#pragma warning disable 0169
		static Delegate GetInsertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_Handler ()
		{
			if (cb_insertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_ == null)
				cb_insertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_);
			return cb_insertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Same conversion path as n_InsertEvents. It ends in InsertEventsInSubProcess instead.
		/// </summary>
		static void n_InsertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertEventsInSubProcess (p0, p1);
		}
#pragma warning restore 0169

		[Register ("insertEventsInSubProcess", "(Ljava/lang/String;Lorg/json/JSONArray;)V", "GetInsertEventsInSubProcess_Ljava_lang_String_Lorg_json_JSONArray_Handler")]
		public virtual unsafe void InsertEventsInSubProcess (string p0, global::Org.Json.JSONArray p1)
		{
			// Marshals arguments exactly as InsertEvents does. Only the Java method name in this
			// key differs.
			const string __id = "insertEventsInSubProcess.(Ljava/lang/String;Lorg/json/JSONArray;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_processDBToMain;
#pragma warning disable 0169
		static Delegate GetProcessDBToMainHandler ()
		{
			if (cb_processDBToMain == null)
				cb_processDBToMain = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ProcessDBToMain);
			return cb_processDBToMain;
		}

		/// <summary>
		/// No arguments need conversion, so the peer lookup and the call happen in one expression.
		/// </summary>
		static void n_ProcessDBToMain (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProcessDBToMain ();
		}
#pragma warning restore 0169

		[Register ("processDBToMain", "()V", "GetProcessDBToMainHandler")]
		public virtual unsafe void ProcessDBToMain ()
		{
			const string __id = "processDBToMain.()V";
			// Passes null for the argument pointer, because "()V" takes no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_readMainEvents_JLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetReadMainEvents_JLjava_util_List_Handler ()
		{
			if (cb_readMainEvents_JLjava_util_List_ == null)
				cb_readMainEvents_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_ReadMainEvents_JLjava_util_List_);
			return cb_readMainEvents_JLjava_util_List_;
		}

		/// <summary>
		/// Callback that returns a value. The managed JSONObject result is turned into a new local
		/// reference that Java receives, and a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_ReadMainEvents_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject __ret = __this.ReadMainEvents (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// In "(JLjava/util/List;)Lorg/json/JSONObject;", J is the long p0, then comes the List,
		/// and the method returns a JSONObject.
		/// </summary>
		[Register ("readMainEvents", "(JLjava/util/List;)Lorg/json/JSONObject;", "GetReadMainEvents_JLjava_util_List_Handler")]
		public virtual unsafe global::Org.Json.JSONObject ReadMainEvents (long p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer> p1)
		{
			const string __id = "readMainEvents.(JLjava/util/List;)Lorg/json/JSONObject;";
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The primitive long fills the argument slot directly, so no reference is created
				// or freed for it.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The returned JniObjectReference handle is passed with TransferLocalRef, so
				// GetObject owns and releases that local reference.
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_readVersionInfoFromColumId_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetReadVersionInfoFromColumId_Ljava_lang_Integer_Handler ()
		{
			if (cb_readVersionInfoFromColumId_Ljava_lang_Integer_ == null)
				cb_readVersionInfoFromColumId_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadVersionInfoFromColumId_Ljava_lang_Integer_);
			return cb_readVersionInfoFromColumId_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The argument is a boxed java.lang.Integer and arrives as an object reference, not an
		/// int, so it is resolved with GetObject.
		/// </summary>
		static IntPtr n_ReadVersionInfoFromColumId_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			UMProcessDBHelper __this = global::Java.Lang.Object.GetObject<Com.Umeng.Analytics.Process.UMProcessDBHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject __ret = __this.ReadVersionInfoFromColumId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("readVersionInfoFromColumId", "(Ljava/lang/Integer;)Lorg/json/JSONObject;", "GetReadVersionInfoFromColumId_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Org.Json.JSONObject ReadVersionInfoFromColumId (global::Java.Lang.Integer p0)
		{
			const string __id = "readVersionInfoFromColumId.(Ljava/lang/Integer;)Lorg/json/JSONObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Integer is sent as a zero handle. A non-null one lends its existing
				// handle, which is why only GC.KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
