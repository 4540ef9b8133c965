/*
 * Lets managed code call a Java class, and lets Java reach managed overrides of its members. The
 * Java class exposes a page-name getter, a static instance getter, and four methods that each take
 * one string. For each managed call with a string, the code creates a Java string and invokes the
 * method by name and signature through _members. It then deletes that string's local reference in
 * finally. Calls from Java go through Get…Handler methods named in the Register attributes. Each
 * handler lazily caches a delegate to a static n_ method. That method finds the managed peer,
 * turns any Java string into a managed string, and calls the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Analytics.Vshelper
{
	/// <java-name>
	/// com/umeng/analytics/vshelper/PageNameMonitor
	/// </java-name>
	[global::Android.Runtime.Register ("com/umeng/analytics/vshelper/PageNameMonitor", DoNotGenerateAcw=true)]
	public class PageNameMonitor : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each stays null until its
		/// Get…Handler first runs, and is then reused.
		/// </summary>
		static Delegate cb_getCurrenPageName;
		static Delegate cb_activityPause_Ljava_lang_String_;
		static Delegate cb_activityResume_Ljava_lang_String_;
		static Delegate cb_customPageBegin_Ljava_lang_String_;
		static Delegate cb_customPageEnd_Ljava_lang_String_;
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected PageNameMonitor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the getter callback on first request; later requests return the cached delegate.
		/// </summary>
		static Delegate GetGetCurrenPageNameHandler ()
		{
			if (cb_getCurrenPageName == null)
				cb_getCurrenPageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrenPageName);
			return cb_getCurrenPageName;
		}

		/// <summary>
		/// Runs when Java calls getCurrenPageName. It reads the managed CurrenPageName, which may
		/// be overridden, and returns it as a new Java string handle. The peer handle is borrowed,
		/// not released.
		/// </summary>
		static IntPtr n_GetCurrenPageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Analytics.Vshelper.PageNameMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CurrenPageName);
		}

		public virtual unsafe string CurrenPageName {
			[global::Android.Runtime.Register ("getCurrenPageName", "()Ljava/lang/String;", "GetGetCurrenPageNameHandler")]
			get {
				const string __id = "getCurrenPageName.()Ljava/lang/String;";
			
				// Passes null as the argument pointer because getCurrenPageName takes no
				// arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString copy the text and then delete the returned local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Com.Umeng.Analytics.Vshelper.PageNameMonitor Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/umeng/analytics/vshelper/PageNameMonitor;", "")]
			get {
				const string __id = "getInstance.()Lcom/umeng/analytics/vshelper/PageNameMonitor;";
			
				// Static call on the Java class with no arguments; it needs no object handle.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Maps the returned Java object to its managed peer and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetActivityPause_Ljava_lang_String_Handler ()
		{
			if (cb_activityPause_Ljava_lang_String_ == null)
				cb_activityPause_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityPause_Ljava_lang_String_);
			return cb_activityPause_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java string and leaves the caller's reference
		/// untouched. The text is then passed to the virtual ActivityPause.
		/// </summary>
		static void n_ActivityPause_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.Vshelper.PageNameMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivityPause (p0);
		}

		[global::Android.Runtime.Register ("activityPause", "(Ljava/lang/String;)V", "GetActivityPause_Ljava_lang_String_Handler")]
		public virtual unsafe void ActivityPause (string p0)
		{
			const string __id = "activityPause.(Ljava/lang/String;)V";
			// NewString creates a local reference owned by this method. The finally block deletes
			// it even if the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetActivityResume_Ljava_lang_String_Handler ()
		{
			// Same caching pattern as the other handlers, for activityResume.
			if (cb_activityResume_Ljava_lang_String_ == null)
				cb_activityResume_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivityResume_Ljava_lang_String_);
			return cb_activityResume_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and routes it to the virtual ActivityResume.
		/// </summary>
		static void n_ActivityResume_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.Vshelper.PageNameMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivityResume (p0);
		}

		[global::Android.Runtime.Register ("activityResume", "(Ljava/lang/String;)V", "GetActivityResume_Ljava_lang_String_Handler")]
		public virtual unsafe void ActivityResume (string p0)
		{
			const string __id = "activityResume.(Ljava/lang/String;)V";
			// Local reference for the argument; the finally block below deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetCustomPageBegin_Ljava_lang_String_Handler ()
		{
			// Lazily creates and caches the customPageBegin callback.
			if (cb_customPageBegin_Ljava_lang_String_ == null)
				cb_customPageBegin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CustomPageBegin_Ljava_lang_String_);
			return cb_customPageBegin_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership, then calls the virtual
		/// CustomPageBegin.
		/// </summary>
		static void n_CustomPageBegin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Umeng.Analytics.Vshelper.PageNameMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomPageBegin (p0);
		}

		[global::Android.Runtime.Register ("customPageBegin", "(Ljava/lang/String;)V", "GetCustomPageBegin_Ljava_lang_String_Handler")]
		public virtual unsafe void CustomPageBegin (string p0)
		{
			const string __id = "customPageBegin.(Ljava/lang/String;)V";
			// Created here and released in finally, as in the other string methods.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetCustomPageEnd_Ljava_lang_String_Handler ()
		{
			// Lazily creates and caches the customPageEnd callback.
			if (cb_customPageEnd_Ljava_lang_String_ == null)
				cb_customPageEnd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CustomPageEnd_Ljava_lang_String_);
			return cb_customPageEnd_Ljava_lang_String_;
		}

		static void n_CustomPageEnd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed Java string converted and passed to the virtual CustomPageEnd.
			global::Com.Umeng.Analytics.Vshelper.PageNameMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Analytics.Vshelper.PageNameMonitor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomPageEnd (p0);
		}

		[global::Android.Runtime.Register ("customPageEnd", "(Ljava/lang/String;)V", "GetCustomPageEnd_Ljava_lang_String_Handler")]
		public virtual unsafe void CustomPageEnd (string p0)
		{
			const string __id = "customPageEnd.(Ljava/lang/String;)V";
			// This method owns the string reference until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Maps the JNI class name to this managed type. The handle properties and every invocation
		/// depend on this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/umeng/analytics/vshelper/PageNameMonitor", typeof (PageNameMonitor));
	}
}
