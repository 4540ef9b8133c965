// Stand-in for Mono.Android's Java.Lang peers: Object (a managed peer bound to one Java object),
// Throwable, Enum, and the plain platform types Integer and StringBuffer, which are their own Java object.
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		[Register (".ctor", "()V", "")]
		public Object ()
		{
			SetHandle (Jvm.NewRef (Jvm.JavaObjectFor (this), false), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Takes a global reference of its own to the Java object and binds this peer to it.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			var target = Jvm.Target (value)!;
			Handle = Jvm.NewRef (target, true);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				Jvm.DeleteRef (value, false);
			Jvm.Bind (this, target);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			Jvm.Unbind (this, Jvm.Target (Handle));
			Jvm.DeleteRef (Handle, true);
			Handle = IntPtr.Zero;
		}

		/// <summary>The Java object's toString.</summary>
		public override string? ToString ()
		{
			var target = Handle == IntPtr.Zero ? null : Jvm.Target (Handle);
			return target == null || target == this || target is IManagedObject ? base.ToString () : target.ToString ();
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) Jvm.Peer (handle, transfer, typeof (T));
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable {
		public Throwable (string? message) : this (message, null)
		{
		}

		internal Throwable (string? message, Exception? cause) : base (message, cause)
		{
			// In this stub the handle refers to this managed exception itself, whereas
			// Mono.Android creates a java.lang.Throwable on the Java side.
			Handle = Jvm.NewRef (this, true);
		}

		public IntPtr Handle { get; private set; }

		public void Dispose ()
		{
			Jvm.DeleteRef (Handle, true);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object {
		readonly int value;

		public Integer (int value)
		{
			this.value = value;
		}

		public int IntValue () => value;
	}

	[Register ("java/lang/StringBuffer", DoNotGenerateAcw = true)]
	public sealed class StringBuffer : Object {
		readonly StringBuilder text;

		public StringBuffer (string text)
		{
			this.text = new StringBuilder (text);
		}

		public StringBuffer Append (string? s)
		{
			text.Append (s);
			return this;
		}

		public override string ToString () => text.ToString ();
	}
}
