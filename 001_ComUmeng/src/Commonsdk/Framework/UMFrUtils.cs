/*
 * Static managed front for the Java class UMFrUtils, whose methods take a Context, File, string or
 * byte array and return counts, paths, timestamps, flags or a Java File. Each wrapper follows one
 * pattern: it turns managed arguments into JNI values (object handles, plus new local string and
 * array references), invokes the static Java method keyed by name and JNI signature through
 * _members, and converts the result. In finally it releases any local references it created and
 * keeps managed arguments alive. SaveEnvelopeFile also copies its byte array back from Java after
 * the call, and ToByteArray returns a managed copy of a Java byte array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Umeng.Commonsdk.Framework
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']"
	[Register ("com/umeng/commonsdk/framework/UMFrUtils", DoNotGenerateAcw=true)]
	public class UMFrUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class for UMFrUtils and caches each static method looked up by the keys
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/umeng/commonsdk/framework/UMFrUtils", typeof (UMFrUtils));

		/// <summary>
		/// JNI class handle for UMFrUtils, taken from _members.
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
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base tell this exact binding
		/// apart from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object; transfer says whether this wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected UMFrUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/constructor[@name='UMFrUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UMFrUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so no second Java object is
			// built for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle must come between StartCreateInstance and FinishCreateInstance, so the
			// Java ()V constructor runs on an object already bound to this managed peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='envelopeFileNumber' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("envelopeFileNumber", "(Landroid/content/Context;)I", "")]
		public static unsafe int EnvelopeFileNumber (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java int is returned as is, with no bounds or sign check on the count.
				return _members.StaticMethods.InvokeInt32Method ("envelopeFileNumber.(Landroid/content/Context;)I", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getCurrentProcessName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getCurrentProcessName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentProcessName (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCurrentProcessName.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// GetString turns the returned Java string into a managed one and frees the local
				// reference; a Java null becomes a managed null, so callers should expect null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getEnvelopeDirPath' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getEnvelopeDirPath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetEnvelopeDirPath (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnvelopeDirPath.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// The path arrives as a managed string copy, and nothing here checks that the
				// directory exists.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getEnvelopeFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getEnvelopeFile", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetEnvelopeFile (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnvelopeFile.(Landroid/content/Context;)Ljava/io/File;", __args);
				// GetObject wraps the returned java.io.File in a managed Java.IO.File and takes
				// ownership of the local reference; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getLastInstantBuildTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastInstantBuildTime", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetLastInstantBuildTime (global::Android.Content.Context p0)
		{
			// Calls UMFrUtils's own Java getLastInstantBuildTime, which is distinct from the
			// method of the same name on UMEnvelopeBuild.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getLastInstantBuildTime.(Landroid/content/Context;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getLastSuccessfulBuildTime' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastSuccessfulBuildTime", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetLastSuccessfulBuildTime (global::Android.Content.Context p0)
		{
			// Like GetLastInstantBuildTime, this is a long read from the Java side with only p0 to
			// keep alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeInt64Method ("getLastSuccessfulBuildTime.(Landroid/content/Context;)J", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getLegacyEnvelopeDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLegacyEnvelopeDir", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetLegacyEnvelopeDir (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLegacyEnvelopeDir.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// Uses the same string conversion as GetEnvelopeDirPath but calls a separate Java
				// method.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='getSubProcessName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSubProcessName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetSubProcessName (global::Android.Content.Context p0)
		{
			// A null Context goes as a Java null; what the Java method does with it is not handled
			// here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSubProcessName.(Landroid/content/Context;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='hasEnvelopeFile' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.umeng.commonsdk.framework.UMLogDataProtocol.UMBusinessType']]"
		[Register ("hasEnvelopeFile", "(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", "")]
		public static unsafe bool HasEnvelopeFile (global::Android.Content.Context p0, global::Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The business-type argument is a Java object handle, and null is sent as a Java
				// null.
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("hasEnvelopeFile.(Landroid/content/Context;Lcom/umeng/commonsdk/framework/UMLogDataProtocol$UMBusinessType;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='isOnline' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isOnline", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsOnline (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isOnline.(Landroid/content/Context;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='removeEnvelopeFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("removeEnvelopeFile", "(Ljava/io/File;)Z", "")]
		public static unsafe bool RemoveEnvelopeFile (global::Java.IO.File p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Takes a java.io.File, so a managed path must first be wrapped in Java.IO.File;
				// the bool is whatever the Java method reports.
				return _members.StaticMethods.InvokeBooleanMethod ("removeEnvelopeFile.(Ljava/io/File;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='removeRedundantEnvelopeFiles' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("removeRedundantEnvelopeFiles", "(Landroid/content/Context;I)V", "")]
		public static unsafe void RemoveRedundantEnvelopeFiles (global::Android.Content.Context p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 is a plain int passed by value, so only the Context needs GC.KeepAlive. There
				// is no range check here, so a zero or negative count reaches Java unchanged.
				__args [1] = new JniArgumentValue (p1);
				_members.StaticMethods.InvokeVoidMethod ("removeRedundantEnvelopeFiles.(Landroid/content/Context;I)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='saveEnvelopeFile' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
		[Register ("saveEnvelopeFile", "(Landroid/content/Context;Ljava/lang/String;[B)I", "")]
		public static unsafe int SaveEnvelopeFile (global::Android.Content.Context p0, string p1, byte[] p2)
		{
			// NewString and NewArray make Java-side copies of p1 and p2 before the try. For a null
			// p2 no array is created, which is why the cleanup below checks p2.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				return _members.StaticMethods.InvokeInt32Method ("saveEnvelopeFile.(Landroid/content/Context;Ljava/lang/String;[B)I", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// After the call, the Java array's contents are copied back into p2, so any bytes
				// the Java method changed show up in the caller's array. This runs in finally, so
				// it also happens when the call throws.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='syncLegacyEnvelopeIfNeeded' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("syncLegacyEnvelopeIfNeeded", "(Landroid/content/Context;)V", "")]
		public static unsafe void SyncLegacyEnvelopeIfNeeded (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A void Java call whose effect stays on the Java side; a Java exception thrown
				// there surfaces here as a managed exception after finally runs.
				_members.StaticMethods.InvokeVoidMethod ("syncLegacyEnvelopeIfNeeded.(Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.umeng.commonsdk.framework']/class[@name='UMFrUtils']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ToByteArray (string p0)
		{
			// The string becomes a Java local reference that is deleted in finally. No
			// GC.KeepAlive is needed, because a managed string holds no JNI handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed array and frees the
				// local reference. For example, a 5-byte Java array gives a new 5-element byte[]
				// that later Java changes cannot touch.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
