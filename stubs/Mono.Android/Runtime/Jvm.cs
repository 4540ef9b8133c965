// Stand-in for the JVM under Mono.Android: the JNI reference table, classes by JNI name, and
// calls, fields and constructors resolved by name and exact JNI signature on the Java side (the
// C# classes of the bound jars), or on a managed peer through its [Register] connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>A java.lang.Class: its JNI name, and the Java-side C# type when there is one.</summary>
	internal sealed class JavaClass {
		public readonly string Name;
		public readonly Type? Type;
		public JavaClass (string name, Type? type) { Name = name; Type = type; }
	}

	/// <summary>The Java object of a managed peer that is no binding (a caller's listener, an implementor).</summary>
	internal interface IManagedObject {
		Java.Lang.Object? Peer { get; set; }
		Type PeerType { get; set; }
	}

	internal sealed class ManagedObject : IManagedObject {
		public Java.Lang.Object? Peer { get; set; }
		public Type PeerType { get; set; } = typeof (Java.Lang.Object);
	}

	/// <summary>The same, for a peer that implements a Java interface: Java-side code calls it through that interface.</summary>
	internal class ManagedInterfaceProxy : DispatchProxy, IManagedObject {
		public Java.Lang.Object? Peer { get; set; }
		public Type PeerType { get; set; } = typeof (Java.Lang.Object);

		protected override object? Invoke (MethodInfo? method, object?[]? args)
		{
			return Jvm.CallManaged (this, method!.Name, Jvm.Signature (method), args ?? new object? [0]);
		}
	}

	internal static class Jvm {
		sealed class Ref {
			public object Target = null!;
			public bool Global;
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		static readonly Dictionary<IntPtr, Ref> refs = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<string, Type []> managed = new ();
		static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new ();
		static readonly Assembly stubs = typeof (Jvm).Assembly;
		static int assemblies;
		static long last = 0x10000;

		// References

		public static IntPtr NewRef (object? target, bool global)
		{
			// In this stub local references last until they are deleted, unlike JNI, where the JVM
			// also frees a native method's local references when it returns to Java.
			if (target == null)
				return IntPtr.Zero;
			lock (refs) {
				var handle = (IntPtr) (last += 8);
				refs [handle] = new Ref { Target = target, Global = global };
				return handle;
			}
		}

		public static object? Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (refs) {
				if (refs.TryGetValue (handle, out var r))
					return r.Target;
			}
			throw new InvalidOperationException ($"JNI ERROR: use of deleted or unknown reference 0x{handle:x}");
		}

		public static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (refs) {
				if (refs.TryGetValue (handle, out var r) && r.Global == global) {
					refs.Remove (handle);
					return;
				}
			}
			throw new InvalidOperationException ($"JNI ERROR: {(global ? "DeleteGlobalRef" : "DeleteLocalRef")} of deleted or unknown reference 0x{handle:x}");
		}

		// Classes and signatures

		public static JavaClass Class (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClass (name, JavaType (name));
				return c;
			}
		}

		static Type? JavaType (string name)
		{
			if (name == "java/lang/String")
				return typeof (string);
			if (name == "java/lang/Object")
				return typeof (object);
			var full = name.Replace ('/', '.').Replace ('$', '+');
			return AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (full)).FirstOrDefault (t => t != null && IsJavaSide (t))
				?? stubs.GetTypes ().FirstOrDefault (t => Registered (t) == name);
		}

		/// <summary>A Java-side class: one of the jars', or the host app's own Java code, in a namespace spelled as its package.</summary>
		static bool IsJavaSide (Type t) => char.IsLower (t.Namespace? [0] ?? 'A');

		public static JavaClass ClassOf (object o)
		{
			if (o is IManagedObject m)
				return Class (JniName (m.PeerType));
			return Class (o.GetType ().IsArray ? Descriptor (o.GetType ()) : JniName (o.GetType ()));
		}

		public static string? Registered (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		public static string JniName (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			return Registered (t) ?? t.FullName!.Replace ('.', '/').Replace ('+', '$');
		}

		public static string Descriptor (Type t)
		{
			if (t.IsArray)
				return "[" + Descriptor (t.GetElementType ()!);
			if (t == typeof (void))
				return "V";
			switch (Type.GetTypeCode (t)) {
			case TypeCode.Boolean: return "Z";
			case TypeCode.SByte: case TypeCode.Byte: return "B";
			case TypeCode.Char: return "C";
			case TypeCode.Int16: return "S";
			case TypeCode.Int32: return "I";
			case TypeCode.Int64: return "J";
			case TypeCode.Single: return "F";
			case TypeCode.Double: return "D";
			}
			return "L" + JniName (t) + ";";
		}

		public static string Signature (MethodBase m)
		{
			var ret = m is MethodInfo mi ? Descriptor (mi.ReturnType) : "V";
			return "(" + string.Concat (m.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + ret;
		}

		public static List<string> Params (string sig)
		{
			var list = new List<string> ();
			for (int i = 1; sig [i] != ')';) {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		public static string Return (string sig) => sig.Substring (sig.IndexOf (')') + 1);

		static bool IsRef (string descriptor) => descriptor [0] == 'L' || descriptor [0] == '[';

		public static (string name, string signature) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return (encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}

		static IEnumerable<Type> Chain (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		/// <summary>The JNI names of an object's class, its bases and its interfaces.</summary>
		static IEnumerable<string> Names (object o)
		{
			if (o is IManagedObject m)
				foreach (var t in Chain (m.PeerType))
					if (Registered (t) is string n)
						yield return n;
			foreach (var t in Chain (o.GetType ()))
				if (t == typeof (string) || t.Assembly == stubs && Registered (t) != null || IsJavaSide (t))
					yield return JniName (t);
		}

		public static bool IsInstanceOf (object o, JavaClass c)
		{
			return c.Type != null && c.Type.IsInstanceOfType (o) || Names (o).Contains (c.Name);
		}

		// Members on the Java side

		static Exception NoSuch (string error, string owner, string name, string sig)
		{
			return new Java.Lang.Throwable ($"java.lang.{error}: no {name}{(sig.StartsWith ("(") ? "" : ":")}{sig} in {owner}");
		}

		static Type TypeOf (JavaClass c)
		{
			return c.Type ?? throw new Java.Lang.Throwable ("java.lang.NoClassDefFoundError: " + c.Name);
		}

		public static bool HasMethod (JavaClass c, string name, string sig)
		{
			// In this stub a class with no Java-side C# type reports every method as present,
			// whereas JNI's GetMethodID fails with NoSuchMethodError for a missing one.
			if (c.Type == null)
				return true;
			if (name == "<init>")
				return c.Type.GetConstructors ().Any (x => Signature (x) == sig);
			return Method (c.Type, name, sig, false) != null || Method (c.Type, name, sig, true) != null;
		}

		static MethodInfo? Method (Type type, string name, string sig, bool isStatic)
		{
			// This stub searches only public methods, whereas JNI method lookup also finds
			// non-public ones.
			foreach (var t in Chain (type))
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.IsStatic == isStatic && Signature (m) == sig)
						return m;
			return null;
		}

		static FieldInfo Field (Type type, string name, string desc, bool isStatic)
		{
			// This stub finds only public fields, whereas JNI's GetFieldID also finds non-public
			// ones.
			var f = type.GetField (name, BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance));
			if (f == null || Descriptor (f.FieldType) != desc)
				throw NoSuch ("NoSuchFieldError", JniName (type), name, desc);
			return f;
		}

		static object? Run (Func<object?> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				if (e.InnerException is Java.Lang.Throwable)
					ExceptionDispatchInfo.Throw (e.InnerException);
				throw new Java.Lang.Throwable (e.InnerException.Message, e.InnerException);
			}
		}

		public static object? Call (object? target, string name, string sig, object?[] args)
		{
			if (target == null)
				throw new Java.Lang.Throwable ("java.lang.NullPointerException: " + name + " on a null object");
			if (target is IManagedObject m)
				return CallManaged (m, name, sig, args);
			var mi = Method (target.GetType (), name, sig, false) ?? throw NoSuch ("NoSuchMethodError", ClassOf (target).Name, name, sig);
			return Run (() => mi.Invoke (target, args));
		}

		public static object? CallStatic (JavaClass c, string name, string sig, object?[] args)
		{
			var mi = Method (TypeOf (c), name, sig, true) ?? throw NoSuch ("NoSuchMethodError", c.Name, name, sig);
			return Run (() => mi.Invoke (null, args));
		}

		public static object New (JavaClass c, string sig, object?[] args)
		{
			// For a class backed only by a managed peer type, this stub uses neither the signature
			// nor the arguments and runs no constructor, unlike JNI's NewObject, which runs the
			// named constructor.
			if (c.Type == null && ManagedType (c.Name) is Type peerType)
				return NewManagedObject (peerType);
			var ci = TypeOf (c).GetConstructors ().FirstOrDefault (x => Signature (x) == sig) ?? throw NoSuch ("NoSuchMethodError", c.Name, "<init>", sig);
			return Run (() => ci.Invoke (args))!;
		}

		public static object? GetField (object? target, JavaClass c, string encodedMember)
		{
			var (name, desc) = Split (encodedMember);
			return Field (target?.GetType () ?? TypeOf (c), name, desc, target == null).GetValue (target);
		}

		public static void SetField (object? target, JavaClass c, string encodedMember, char kind, object? value)
		{
			var (name, desc) = Split (encodedMember);
			if (kind != (IsRef (desc) ? 'L' : desc [0]))
				throw new InvalidOperationException ($"JNI ERROR: field {name} of type {desc} set with a value of type {kind}");
			Field (target?.GetType () ?? TypeOf (c), name, desc, target == null).SetValue (target, value);
		}

		// JNI argument arrays: JniArgumentValue and JValue each hold one 64-bit value

		public static unsafe object?[] Args (string sig, long* values)
		{
			var ps = Params (sig);
			if (values == null && ps.Count > 0)
				throw new InvalidOperationException ($"JNI ERROR: no arguments given for {sig}");
			var args = new object? [ps.Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = FromJni (ps [i], values [i]);
			return args;
		}

		static object? FromJni (string d, long v)
		{
			switch (d [0]) {
			case 'Z': return v != 0;
			case 'B': return (sbyte) v;
			case 'C': return (char) v;
			case 'S': return (short) v;
			case 'I': return (int) v;
			case 'J': return v;
			case 'F': return BitConverter.Int32BitsToSingle ((int) v);
			case 'D': return BitConverter.Int64BitsToDouble (v);
			default: return Target ((IntPtr) v);
			}
		}

		// Managed peers

		static Type [] ManagedTypes (string name)
		{
			lock (managed) {
				var loaded = AppDomain.CurrentDomain.GetAssemblies ();
				if (loaded.Length != assemblies) {
					managed.Clear ();
					assemblies = loaded.Length;
				}
				if (!managed.TryGetValue (name, out var types))
					managed [name] = types = loaded.Where (a => !a.IsDynamic)
						.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.OfType<Type> ().ToArray (); } })
						.Where (t => !t.IsInterface && Registered (t) == name).ToArray ();
				return types;
			}
		}

		static Type? ManagedType (string name) => ManagedTypes (name).FirstOrDefault (t => t.Assembly != stubs);

		public static IManagedObject NewManagedObject (Type peerType)
		{
			foreach (var i in peerType.GetInterfaces ())
				if (Registered (i) is string n && Class (n).Type is Type java && java.IsInterface) {
					var proxy = (IManagedObject) DispatchProxy.Create (java, typeof (ManagedInterfaceProxy));
					proxy.PeerType = peerType;
					return proxy;
				}
			return new ManagedObject { PeerType = peerType };
		}

		/// <summary>The Java object a new non-binding peer stands for: a platform type is its own, any other gets one.</summary>
		public static object JavaObjectFor (Java.Lang.Object peer)
		{
			return peer.GetType ().Assembly == stubs ? peer : NewManagedObject (peer.GetType ());
		}

		public static void Bind (Java.Lang.Object peer, object target)
		{
			if (target is IManagedObject m) {
				if (m.Peer == null)
					m.Peer = peer;
			} else if (target is not Java.Lang.Object)
				peers.TryAdd (target, peer);
		}

		public static void Unbind (Java.Lang.Object peer, object? target)
		{
			if (target is IManagedObject m && m.Peer == peer)
				m.Peer = null;
			else if (target != null && peers.TryGetValue (target, out var p) && p == peer)
				peers.Remove (target);
		}

		public static object? Peer (IntPtr handle, JniHandleOwnership transfer, Type wanted)
		{
			var o = Target (handle);
			if (o == null)
				return null;
			object? found = o switch {
				IManagedObject m => m.Peer,
				IJavaObject j => j,
				_ => peers.TryGetValue (o, out var p) ? p : null,
			};
			if (found != null && wanted.IsInstanceOfType (found)) {
				if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
					DeleteRef (handle, false);
				return found;
			}
			var type = PeerType (o, wanted);
			try {
				return Activator.CreateInstance (type, All, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		static Type PeerType (object o, Type wanted)
		{
			for (var t = o.GetType (); t != null && t != typeof (object); t = t.BaseType)
				foreach (var m in ManagedTypes (JniName (t)))
					if (!m.IsAbstract && wanted.IsAssignableFrom (m) && m.GetConstructor (All, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }) != null)
						return m;
			if (wanted.IsInterface && wanted.GetCustomAttribute<RegisterAttribute> (false)?.Connector is string invoker && invoker.Length > 0)
				return wanted.Assembly.GetType (invoker, true)!;
			if (!wanted.IsAbstract)
				return wanted;
			throw new InvalidCastException ($"Unable to convert instance of type '{ClassOf (o).Name}' to type '{wanted.FullName}'.");
		}

		/// <summary>Java calls a method of a managed peer: the [Register] connector gives the n_ method, which runs as on a device.</summary>
		public static object? CallManaged (IManagedObject m, string name, string sig, object?[] args)
		{
			var peer = m.Peer ?? throw new InvalidOperationException ("JNI ERROR: the Java object of " + m.PeerType + " has no managed peer");
			var handler = Connector (peer.GetType (), name, sig);
			var ps = Params (sig);
			var locals = new List<IntPtr> ();
			var call = new object? [args.Length + 2];
			// In this stub the JNIEnv pointer given to the n_ method is always zero, unlike on a
			// device, where it is the calling thread's JNIEnv.
			call [0] = IntPtr.Zero;
			try {
				locals.Add ((IntPtr) (call [1] = NewRef (m, false)));
				for (int i = 0; i < args.Length; i++) {
					call [i + 2] = args [i];
					if (IsRef (ps [i]))
						locals.Add ((IntPtr) (call [i + 2] = NewRef (args [i], false)));
				}
				object? r;
				try {
					r = handler.DynamicInvoke (call);
				} catch (TargetInvocationException e) when (e.InnerException != null) {
					ExceptionDispatchInfo.Throw (e.InnerException);
					throw;
				}
				if (!IsRef (Return (sig)))
					return r;
				var result = Target ((IntPtr) r!);
				DeleteRef ((IntPtr) r!, false);
				return result;
			} finally {
				foreach (var h in locals)
					DeleteRef (h, false);
			}
		}

		static Delegate Connector (Type type, string name, string sig)
		{
			foreach (var t in Chain (type))
				foreach (var mi in t.GetMethods (All | BindingFlags.DeclaredOnly))
					foreach (var a in mi.GetCustomAttributes<RegisterAttribute> (false))
						if (a.Name == name && a.Signature == sig && !string.IsNullOrEmpty (a.Connector)) {
							var parts = a.Connector.Split (':', 2);
							var owner = parts.Length > 1 ? Type.GetType (parts [1], true)! : t;
							var get = owner.GetMethod (parts [0], All, Type.EmptyTypes) ?? throw NoSuch ("NoSuchMethodError", owner.FullName!, parts [0], "()");
							return (Delegate) get.Invoke (null, null)!;
						}
			throw NoSuch ("NoSuchMethodError", JniName (type), name, sig);
		}
	}
}
