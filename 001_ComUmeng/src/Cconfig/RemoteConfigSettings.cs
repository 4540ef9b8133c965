/*
 * Wraps a Java settings object and its nested builder. A caller creates a Builder, which makes its
 * Java counterpart, sets the auto-update flag with SetAutoUpdateModeEnabled, and calls Build to
 * get a RemoteConfigSettings. That object's IsAutoUpdateModeEnabled reads the flag back from Java.
 * Every member calls Java through the class's JniPeerMembers, using a name-and-signature string,
 * so the Java methods do the work. The static n_ methods and their cached delegates let Java reach
 * overrides in managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Cconfig {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings']"
	[global::Android.Runtime.Register ("com/umeng/cconfig/RemoteConfigSettings", DoNotGenerateAcw=true)]
	public class RemoteConfigSettings : global::Java.Lang.Object {
		/// <summary>
		/// The value is not stored in .NET. Each read makes a virtual JNI call, so a Java override
		/// of isAutoUpdateModeEnabled is honoured and the result reflects the Java object at the
		/// moment of the read.
		/// </summary>
		public virtual unsafe bool IsAutoUpdateModeEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings']/method[@name='isAutoUpdateModeEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAutoUpdateModeEnabled", "()Z", "GetIsAutoUpdateModeEnabledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAutoUpdateModeEnabled.()Z", this, null);
			}
		}

		/// <summary>
		/// Created on the first request and then reused for every later binding of
		/// isAutoUpdateModeEnabled.
		/// </summary>
		static Delegate? cb_isAutoUpdateModeEnabled;
#pragma warning disable 0169
		static Delegate GetIsAutoUpdateModeEnabledHandler ()
		{
			if (cb_isAutoUpdateModeEnabled == null)
				cb_isAutoUpdateModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoUpdateModeEnabled);
			return cb_isAutoUpdateModeEnabled;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It finds the wrapper without taking ownership
		/// and returns its property, which JNI receives as a boolean.
		/// </summary>
		static bool n_IsAutoUpdateModeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Umeng.Cconfig.RemoteConfigSettings __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAutoUpdateModeEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this type to the Java class by JNI name. The static class_ref below uses new to
		/// hide the base class's member, so code that names this type gets this class's handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/cconfig/RemoteConfigSettings", typeof (RemoteConfigSettings));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and .NET type of this
		/// binding. The runtime compares them with an object's actual type to decide whether a
		/// method is overridden in a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object it already holds. The transfer argument tells
		/// the base class how to treat the reference it receives.
		/// </summary>
		protected RemoteConfigSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings.Builder']"
		[global::Android.Runtime.Register ("com/umeng/cconfig/RemoteConfigSettings$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings.Builder']/constructor[@name='RemoteConfigSettings.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means the object already has its Java peer, for example
				// when the runtime builds the wrapper for an instance Java created. In that case
				// no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than the plain builder. SetHandle takes over the returned local
				// reference, and only then does FinishCreateInstance run the Java no-argument
				// constructor on it.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/umeng/cconfig/RemoteConfigSettings;", "GetBuildHandler")]
			public virtual unsafe global::Com.Umeng.Cconfig.RemoteConfigSettings Build ()
			{
				// Calls the Java build method and wraps the returned object, taking over its local
				// reference. The null-forgiving operator assumes Java never returns null here.
				const string __id = "build.()Lcom/umeng/cconfig/RemoteConfigSettings;";
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Converts the managed Build result back to a new local JNI reference for the Java
			/// caller.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.cconfig']/class[@name='RemoteConfigSettings.Builder']/method[@name='setAutoUpdateModeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setAutoUpdateModeEnabled", "(Z)Lcom/umeng/cconfig/RemoteConfigSettings$Builder;", "GetSetAutoUpdateModeEnabled_ZHandler")]
			public virtual unsafe global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder? SetAutoUpdateModeEnabled (bool p0)
			{
				// The bool goes into a one-slot argument array allocated on the stack, which needs
				// no freeing. Because the Java method returns a builder, calls chain: new
				// Builder().SetAutoUpdateModeEnabled(true).Build() passes true to Java and then
				// builds.
				const string __id = "setAutoUpdateModeEnabled.(Z)Lcom/umeng/cconfig/RemoteConfigSettings$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate? cb_setAutoUpdateModeEnabled_Z;
#pragma warning disable 0169
			static Delegate GetSetAutoUpdateModeEnabled_ZHandler ()
			{
				if (cb_setAutoUpdateModeEnabled_Z == null)
					cb_setAutoUpdateModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetAutoUpdateModeEnabled_Z);
				return cb_setAutoUpdateModeEnabled_Z;
			}

			/// <summary>
			/// Java's entry point for managed subclasses. p0 arrives already marshalled from a JNI
			/// boolean to bool, and the returned builder goes back as a new local reference.
			/// </summary>
			static IntPtr n_SetAutoUpdateModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Umeng.Cconfig.RemoteConfigSettings.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAutoUpdateModeEnabled (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds the nested Builder type to the Java name that uses a $ separator. Its members
			/// mirror the outer class's binding members, but they resolve against the builder
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/cconfig/RemoteConfigSettings$Builder", typeof (RemoteConfigSettings.Builder));
			internal static new IntPtr class_ref {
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
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Runtime wrapping constructor. It skips the Java object creation done by the public
			/// constructor because the reference already exists.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
