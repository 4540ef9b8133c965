// Stand-in for Java.Interop (part of Mono.Android's runtime): references, argument values and the
// member tables that the generated bindings call, carried by the stand-in JVM in Jvm.cs.
using System;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {
	}

	public enum JniObjectReferenceType {
		Invalid = 0,
	}

	public struct JniObjectReference {
		/// <summary>
		/// This stub drops the reference type, unlike Java.Interop, whose JniObjectReference keeps
		/// it in its Type property.
		/// </summary>
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		internal long value;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
		/// <summary>
		/// This stub takes a handle only from a peer that is also an IJavaObject and passes zero
		/// for any other, unlike Java.Interop, which reads the peer's PeerReference.
		/// </summary>
		public JniArgumentValue (IJavaPeerable? value) { this.value = (long) ((value as IJavaObject)?.Handle ?? IntPtr.Zero); }
	}

	public sealed class JniType {
		internal readonly JavaClass Class;

		internal JniType (string name)
		{
			Class = Jvm.Class (name);
			PeerReference = new JniObjectReference (Jvm.NewRef (Class, true));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		readonly string name;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (name);
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		JavaClass Class => JniPeerType.Class;

		static object? Self (IJavaPeerable self) => Jvm.Target (((IJavaObject) self).Handle);

		static unsafe object? Call (object? target, string encodedMember, JniArgumentValue* parameters)
		{
			var (member, sig) = Jvm.Split (encodedMember);
			return Jvm.Call (target, member, sig, Jvm.Args (sig, (long*) parameters));
		}

		static JniObjectReference Local (object? value) => new JniObjectReference (Jvm.NewRef (value, false));

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// This stub ignores declaringType and builds the object in full here, whereas
			/// Java.Interop may only allocate it and leave the constructor call to
			/// FinishCreateInstance.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return Local (Jvm.New (members.Class, constructorSignature, Jvm.Args (constructorSignature, (long*) parameters)));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Self (self);
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Call (Self (self), encodedMember, parameters);
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Call (Self (self), encodedMember, parameters)!;
			}

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (int) Call (Self (self), encodedMember, parameters)!;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Local (Call (Self (self), encodedMember, parameters));
			}
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			unsafe object? Call (string encodedMember, JniArgumentValue* parameters)
			{
				var (member, sig) = Jvm.Split (encodedMember);
				return Jvm.CallStatic (members.Class, member, sig, Jvm.Args (sig, (long*) parameters));
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Call (encodedMember, parameters)!;
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Call (encodedMember, parameters)!;
			public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => (long) Call (encodedMember, parameters)!;
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Local (Call (encodedMember, parameters));
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			object? Get (string encodedMember, IJavaPeerable self) => Jvm.GetField (Self (self), members.Class, encodedMember);
			void Set (string encodedMember, IJavaPeerable self, char kind, object? value) => Jvm.SetField (Self (self), members.Class, encodedMember, kind, value);

			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Get (encodedMember, self)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Get (encodedMember, self)!;
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => (long) Get (encodedMember, self)!;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => Local (Get (encodedMember, self));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (encodedMember, self, 'Z', value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (encodedMember, self, 'I', value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (encodedMember, self, 'J', value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (encodedMember, self, 'L', Jvm.Target (value.Handle));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			object? Get (string encodedMember) => Jvm.GetField (null, members.Class, encodedMember);
			void Set (string encodedMember, char kind, object? value) => Jvm.SetField (null, members.Class, encodedMember, kind, value);

			public bool GetBooleanValue (string encodedMember) => (bool) Get (encodedMember)!;
			public int GetInt32Value (string encodedMember) => (int) Get (encodedMember)!;
			public JniObjectReference GetObjectValue (string encodedMember) => Local (Get (encodedMember));
			public void SetValue (string encodedMember, bool value) => Set (encodedMember, 'Z', value);
			public void SetValue (string encodedMember, int value) => Set (encodedMember, 'I', value);
			public void SetValue (string encodedMember, JniObjectReference value) => Set (encodedMember, 'L', Jvm.Target (value.Handle));
		}
	}

	/// <summary>Adds and removes event handlers on the one implementor that stands for them on the Java side.</summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			impl.Dispose ();
			implementor = null;
		}
	}
}
