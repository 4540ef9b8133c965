// Stand-in for Android.Runtime (Mono.Android's JNI layer): JNIEnv, the [Register] attribute and the
// peer member tables, working on the stand-in JVM in Jvm.cs.
using System;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[Flags]
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		DoNotRegister = 0x10,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public struct JValue {
		internal long value;

		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject? value) { this.value = (long) (value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// This stub returns the delegate unchanged, unlike Mono.Android, which wraps it so that a
		/// managed exception thrown in the callback reaches Java instead of escaping.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv {
		static IntPtr Local (object? value) => Jvm.NewRef (value, false);

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				Jvm.DeleteRef (handle, false);
		}

		static JavaClass Class (IntPtr kls) => Jvm.Target (kls) as JavaClass ?? throw new InvalidOperationException ("JNI ERROR: not a class reference");

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = Jvm.NewRef (Jvm.Class (className), true);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Local (Jvm.ClassOf (Jvm.Target (jobject)!));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Jvm.IsInstanceOf (Jvm.Target (obj)!, Class (clazz));

		public static string? GetClassNameFromInstance (IntPtr jobject) => Jvm.ClassOf (Jvm.Target (jobject)!).Name.Replace ('/', '.');

		public static IntPtr NewGlobalRef (IntPtr jobject) => Jvm.NewRef (Jvm.Target (jobject), true);

		public static void DeleteGlobalRef (IntPtr jobject) => Jvm.DeleteRef (jobject, true);

		public static void DeleteLocalRef (IntPtr jobject) => Jvm.DeleteRef (jobject, false);

		// Method ids: one per name and signature, resolved on the object each call is made on.
		static readonly System.Collections.Generic.List<(string name, string sig)> methods = new ();

		/// <summary>
		/// In this stub an id indexes one table of name and signature pairs shared by all classes,
		/// and is resolved again on each call's object, whereas a JNI method id belongs to the
		/// class it was looked up on.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var c = Class (kls);
			if (!Jvm.HasMethod (c, name, signature))
				throw new Java.Lang.Throwable ($"java.lang.NoSuchMethodError: no {name}{signature} in {c.Name}");
			lock (methods) {
				int i = methods.IndexOf ((name, signature));
				if (i < 0) {
					methods.Add ((name, signature));
					i = methods.Count - 1;
				}
				return (IntPtr) (i + 1);
			}
		}

		static unsafe object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			(string name, string sig) m;
			lock (methods)
				m = methods [(int) jmethod - 1];
			return Jvm.Call (Jvm.Target (jobject), m.name, m.sig, Jvm.Args (m.sig, (long*) parms));
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms)!;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Local (Call (jobject, jmethod, parms));

		static unsafe IntPtr Create (string jniClassName, string jniCtorSignature, JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return Local (Jvm.New (Jvm.Class (jniClassName), jniCtorSignature, Jvm.Args (jniCtorSignature, (long*) p)));
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			var t = type;
			while (Jvm.Registered (t) == null)
				t = t.BaseType!;
			return Create (Jvm.Registered (t)!, jniCtorSignature, constructorParameters);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue [] constructorParameters)
		{
			return Create (jniClassName, jniCtorSignature, constructorParameters);
		}

		/// <summary>
		/// This stub only checks the handle, because Create has already built the object; in
		/// Mono.Android, StartCreateInstance only allocates the object and this call runs its
		/// constructor.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			Jvm.Target (instance);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string?) Jvm.Target (value);
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewString (string? text) => Local (text);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Local (Jvm.Target (value.Handle));

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type? element_type = null)
		{
			var source = (Array?) Jvm.Target (array_ptr);
			if (source == null)
				return null;
			var type = element_type ?? source.GetType ().GetElementType ()!;
			var result = Array.CreateInstance (type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaConvert.FromJava (source.GetValue (i), type), i);
			Release (array_ptr, transfer);
			return result;
		}

		public static IntPtr NewArray (byte []? array) => Local (array?.ToArray ());

		public static void CopyArray (IntPtr src, byte [] dest) => ((byte []) Jvm.Target (src)!).CopyTo (dest, 0);
	}

	/// <summary>Turns Java objects into what managed code sees, and back.</summary>
	internal static class JavaConvert {
		public static object? FromJava (object? value, Type type)
		{
			if (value == null || value is string || value.GetType ().IsPrimitive)
				return value;
			if (value is IManagedObject m)
				return m.Peer;
			if (value is Java.Lang.Object self)
				return self;
			var wanted = typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object);
			return Jvm.Peer (Jvm.NewRef (value, false), JniHandleOwnership.TransferLocalRef, wanted);
		}

		public static object? ToJava (object? value) => value is IJavaObject j ? Jvm.Target (j.Handle) : value;
	}
}
