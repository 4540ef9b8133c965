/*
 * Connects a Java listener interface with two callbacks to .NET, in both directions. When Java
 * hands managed code an object that implements the interface, the invoker wraps it, checks its
 * type, and forwards OnActiveComplete and OnFetchComplete to the Java methods through method IDs
 * it caches. When managed code implements the interface, Java reaches the static n_ callbacks
 * through the handler names in the Register attributes; those callbacks find the managed object
 * and call its method. The implementor supports event-style use: it is a Java-backed listener
 * whose two callbacks raise whichever EventHandler fields are set, passing the sender it was built
 * with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Cconfig.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.umeng.cconfig.listener']/interface[@name='OnConfigStatusChangedListener']"
	[Register ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", "", "Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker")]
	public partial interface IOnConfigStatusChangedListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig.listener']/interface[@name='OnConfigStatusChangedListener']/method[@name='onActiveComplete' and count(parameter)=0]"
		[Register ("onActiveComplete", "()V", "GetOnActiveCompleteHandler:Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker, Picture.App.AndroidLibrary")]
		void OnActiveComplete ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig.listener']/interface[@name='OnConfigStatusChangedListener']/method[@name='onFetchComplete' and count(parameter)=0]"
		[Register ("onFetchComplete", "()V", "GetOnFetchCompleteHandler:Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListenerInvoker, Picture.App.AndroidLibrary")]
		void OnFetchComplete ();

	}

	/// <summary>
	/// Wraps a Java object that already implements the interface. DoNotGenerateAcw stops the build
	/// from creating a Java class for this type, because the Java type already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", DoNotGenerateAcw=true)]
	internal class IOnConfigStatusChangedListenerInvoker : global::Java.Lang.Object, IOnConfigStatusChangedListener {

		/// <summary>
		/// _members resolves the Java interface by its JNI name. java_class_ref is that interface
		/// and is used only for the type check in Validate. class_ref below is the wrapped object's
		/// concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/cconfig/listener/OnConfigStatusChangedListener", typeof (IOnConfigStatusChangedListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the constructor
		/// and released in Dispose. GetMethodID resolves against it, so it must stay valid for as
		/// long as calls are made.
		/// </summary>
		IntPtr class_ref;

		public static IOnConfigStatusChangedListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the interface therefore throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.umeng.cconfig.listener.OnConfigStatusChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only while it is non-zero and is then zeroed, so a
			// second Dispose skips the delete before the base class releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnConfigStatusChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lives only for the current JNI
			// frame. Promoting it to a global reference and deleting the local one keeps the class
			// usable in later calls without using up local reference slots.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created on the first request and reused. The runtime therefore gets the
		/// same marshalling wrapper whenever it binds onActiveComplete for a managed
		/// implementation.
		/// </summary>
		static Delegate? cb_onActiveComplete;
#pragma warning disable 0169
		static Delegate GetOnActiveCompleteHandler ()
		{
			if (cb_onActiveComplete == null)
				cb_onActiveComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActiveComplete);
			return cb_onActiveComplete;
		}

		/// <summary>
		/// Entry point Java reaches when it calls onActiveComplete on the Java peer of a managed
		/// implementation. It finds the managed object for native__this without taking ownership of
		/// the reference, then calls that object's method.
		/// </summary>
		static void n_OnActiveComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener? __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActiveComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onActiveComplete;
		public unsafe void OnActiveComplete ()
		{
			// The method ID is looked up on the first call and kept per instance. Later calls go
			// straight to CallVoidMethod on the wrapped handle.
			if (id_onActiveComplete == IntPtr.Zero)
				id_onActiveComplete = JNIEnv.GetMethodID (class_ref, "onActiveComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onActiveComplete);
		}

		static Delegate? cb_onFetchComplete;
#pragma warning disable 0169
		static Delegate GetOnFetchCompleteHandler ()
		{
			if (cb_onFetchComplete == null)
				cb_onFetchComplete = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFetchComplete);
			return cb_onFetchComplete;
		}

		/// <summary>
		/// Same path as n_OnActiveComplete, but for onFetchComplete.
		/// </summary>
		static void n_OnFetchComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener? __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.Listener.IOnConfigStatusChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFetchComplete ();
		}
#pragma warning restore 0169

		IntPtr id_onFetchComplete;
		public unsafe void OnFetchComplete ()
		{
			if (id_onFetchComplete == IntPtr.Zero)
				id_onFetchComplete = JNIEnv.GetMethodID (class_ref, "onFetchComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFetchComplete);
		}

	}

}

namespace Com.Umeng.Cconfig.Listener
{
	/// <summary>
	/// Java-backed listener. Its constructor creates an instance of the named Java class with the
	/// no-argument signature: StartCreateInstance makes the object, the base constructor takes over
	/// its local reference, and FinishCreateInstance runs the Java constructor on it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/umeng/cconfig/listener/OnConfigStatusChangedListenerImplementor")]
	internal sealed class IOnConfigStatusChangedListenerImplementor : Java.Lang.Object, IOnConfigStatusChangedListener {
		public IOnConfigStatusChangedListenerImplementor (object sender)
			: base(
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/umeng/cconfig/listener/OnConfigStatusChangedListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Stored so that both callbacks pass it as the sender argument. UMRemoteConfig passes
			// itself here.
			this.sender = sender;
		}

		object sender;

		public EventHandler? OnActiveCompleteHandler;

		public EventHandler? OnFetchCompleteHandler;

		public void OnActiveComplete ()
		{
			// Copying the field to a local first means a handler removed between the null check
			// and the call cannot cause a NullReferenceException. With no handler set, the
			// callback does nothing.
			EventHandler? handler = OnActiveCompleteHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		public void OnFetchComplete ()
		{
			// Same pattern as OnActiveComplete. Each callback raises only its own field, so the
			// two events stay independent even though they share one Java listener.
			EventHandler? handler = OnFetchCompleteHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when both handler fields are null. UMRemoteConfig's event removal uses this to
		/// decide whether to detach the listener from Java.
		/// </summary>
		internal static bool __IsEmpty (IOnConfigStatusChangedListenerImplementor value)
		{
			return value.OnActiveCompleteHandler == null && value.OnFetchCompleteHandler == null;
		}
	}
}
