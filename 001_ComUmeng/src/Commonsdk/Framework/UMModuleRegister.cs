/*
 * Binds the Java class UMModuleRegister. It carries module-name string constants and static
 * methods that register the app context and map event types to module names. Other static methods
 * register and look up a log-data callback for an event type. Each method packs its arguments into
 * a stack-allocated JniArgumentValue array and invokes the Java static method through _members.
 * Returned Java objects are wrapped with ownership of the local reference. Because the module
 * names are C# constants, their values are copied into calling assemblies at compile time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Framework
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']"
	[Register ("com/umeng/commonsdk/framework/UMModuleRegister", DoNotGenerateAcw=true)]
	public class UMModuleRegister : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/field[@name='ANALYTICS']"
		[Register ("ANALYTICS")]
		public const string Analytics = (string) "analytics";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/field[@name='INNER']"
		[Register ("INNER")]
		public const string Inner = (string) "internal";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/field[@name='PROCESS']"
		[Register ("PROCESS")]
		public const string Process = (string) "process";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/field[@name='PUSH']"
		[Register ("PUSH")]
		public const string Push = (string) "push";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/field[@name='SHARE']"
		[Register ("SHARE")]
		public const string Share = (string) "share";
		/// <summary>
		/// Built once per type; maps the Java class name to this managed type, and every member
		/// below resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMModuleRegister", typeof (UMModuleRegister));

		/// <summary>
		/// The JNI handle of the Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this binding's Java class and managed type to
		/// the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; it is protected so that subclasses can chain to it.
		/// </summary>
		protected UMModuleRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/constructor[@name='UMModuleRegister' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UMModuleRegister () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists first and this managed peer is
			// being attached to it; going on would create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own registered Java type. The
			// handle must be set before FinishCreateInstance runs the Java no-argument constructor
			// on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/method[@name='getAppContext' and count(parameter)=0]"
		public static unsafe global::Android.Content.Context AppContext {
			[Register ("getAppContext", "()Landroid/content/Context;", "")]
			get {
				// The local reference returned by getAppContext is handed to the wrapper; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.StaticMethods.InvokeObjectMethod ("getAppContext.()Landroid/content/Context;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/method[@name='eventType2ModuleName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("eventType2ModuleName", "(I)Ljava/lang/String;", "")]
		public static unsafe string EventType2ModuleName (int p0)
		{
			// A single int argument is passed by value, with no reference to free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetString converts the returned Java string to a C# string and frees its local
			// reference; a null Java string gives null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("eventType2ModuleName.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/method[@name='getCallbackFromModuleName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCallbackFromModuleName", "(Ljava/lang/String;)Lcom/umeng/commonsdk/framework/UMLogDataProtocol;", "")]
		public static unsafe global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol GetCallbackFromModuleName (string p0)
		{
			// A local Java string that the finally block deletes even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCallbackFromModuleName.(Ljava/lang/String;)Lcom/umeng/commonsdk/framework/UMLogDataProtocol;", __args);
				// The returned UMLogDataProtocol object is wrapped as the IUMLogDataProtocol
				// interface.
				return global::Java.Lang.Object.GetObject<global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/method[@name='registerAppContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("registerAppContext", "(Landroid/content/Context;)V", "")]
		public static unsafe void RegisterAppContext (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("registerAppContext.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps p0 alive until the Java call has returned, so its handle is not collected
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMModuleRegister']/method[@name='registerCallback' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.umeng.commonsdk.framework.UMLogDataProtocol']]"
		[Register ("registerCallback", "(ILcom/umeng/commonsdk/framework/UMLogDataProtocol;)Z", "")]
		public static unsafe bool RegisterCallback (int p0, global::Com.Umeng.Commonsdk.Framework.IUMLogDataProtocol p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null callback is passed to Java as a null reference.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java method's boolean unchanged; what true means is decided on the
				// Java side.
				return _members.StaticMethods.InvokeBooleanMethod ("registerCallback.(ILcom/umeng/commonsdk/framework/UMLogDataProtocol;)Z", __args);
			} finally {
				// Keeps the callback wrapper alive until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

	}
}
