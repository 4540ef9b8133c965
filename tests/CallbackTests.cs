/*
 * Checks that callback interfaces work across JNI in both directions. C# implementations are
 * called through raw JNI method lookups, the way Java code would call them. Java implementations,
 * created by class name, are called through their C# interface wrappers. Each C# test class
 * records every call it receives as a string in a list, so each test compares that list with the
 * expected sequence, and the order of the calls matters. Two helpers resolve a method ID from the
 * object's runtime class and a JNI signature, pin a JValue array, and invoke the method.
 */
using Android.Runtime;
using Com.Umeng.Common;
using Com.Umeng.Commonsdk.Debug;
using Com.Umeng.Commonsdk.Framework;
using Com.Umeng.Commonsdk.Listener;
using Com.Umeng.Commonsdk.Statistics.Internal;
using Com.Umeng.Commonsdk.Utils;
using Xunit;

namespace Picture.App.AndroidLibrary.Tests;

public class CallbackTests
{
	/// <summary>
	/// Each overload returns a result derived from its arguments, so the assertions can tell which
	/// overload a given signature reached. The int overload is true only for a positive count, the
	/// string overload only for a path ending in ".lock", and the object overload only for a
	/// non-null object.
	/// </summary>
	class Lock : Java.Lang.Object, IFileLockCallback
	{
		public readonly List<string> Calls = new ();
		public bool OnFileLock (Java.IO.File p0, int p1) { Calls.Add (p0.Path + ":" + p1); return p1 > 0; }
		public bool OnFileLock (string p0) { Calls.Add (p0); return p0.EndsWith (".lock"); }
		/// <summary>
		/// When the object is not a Java.IO.File, the null-conditional yields null, and
		/// concatenating null adds nothing, so the entry ends with a bare "+".
		/// </summary>
		public bool OnFileLock (string p0, Java.Lang.Object p1) { Calls.Add (p0 + "+" + (p1 as Java.IO.File)?.Path); return p1 != null; }
	}

	/// <summary>
	/// Only the signature string selects which onFileLock overload runs. The class local reference
	/// is released as soon as the method ID is found. The fixed block pins the args array so its
	/// address stays valid while it is passed as the JValue pointer.
	/// </summary>
	static unsafe bool CallFromJava (IJavaObject target, string signature, params JValue [] args)
	{
		var cls = JNIEnv.GetObjectClass (target.Handle);
		var id = JNIEnv.GetMethodID (cls, "onFileLock", signature);
		JNIEnv.DeleteLocalRef (cls);
		fixed (JValue* p = args)
			return JNIEnv.CallBooleanMethod (target.Handle, id, p);
	}

	[Fact]
	public void CallerImplementationAndJavaImplementationCrossOver ()
	{
		var mine = new Lock ();
		var file = new Java.IO.File ("/data/app.lock");
		var name = JNIEnv.NewString ("/data/app.lock");
		// With a count of 2 the int overload returns true, and with 0 it returns false; both calls
		// are still recorded.
		Assert.True (CallFromJava (mine, "(Ljava/io/File;I)Z", new JValue (file), new JValue (2)));
		Assert.False (CallFromJava (mine, "(Ljava/io/File;I)Z", new JValue (file), new JValue (0)));
		// name is a raw local reference to a Java string. It is shared by both string-taking calls
		// and deleted only after both have run.
		Assert.True (CallFromJava (mine, "(Ljava/lang/String;)Z", new JValue (name)));
		Assert.True (CallFromJava (mine, "(Ljava/lang/String;Ljava/lang/Object;)Z", new JValue (name), new JValue (file)));
		JNIEnv.DeleteLocalRef (name);
		// Entries follow call order: path plus ":" and the count, then the bare path, then the
		// path, "+" and the file's path.
		Assert.Equal (new [] { "/data/app.lock:2", "/data/app.lock:0", "/data/app.lock", "/data/app.lock+/data/app.lock" }, mine.Calls);

		// StartCreateInstance returns a local reference, and TransferLocalRef hands its ownership
		// to the wrapper. The assertions expect true for a file under /data, false for one under
		// /tmp, and false when the object argument is null.
		var java = Java.Lang.Object.GetObject<IFileLockCallback> (JNIEnv.StartCreateInstance ("picture/app/tests/PrefixLock", "()V"), JniHandleOwnership.TransferLocalRef);
		// The wrapper is not a Lock, so the calls below run the Java class's own code.
		Assert.IsNotType<Lock> (java);
		Assert.True (java.OnFileLock (new Java.IO.File ("/data/x"), 1));
		Assert.False (java.OnFileLock (new Java.IO.File ("/tmp/x"), 1));
		Assert.True (java.OnFileLock ("/data/y"));
		Assert.False (java.OnFileLock ("/data/y", null));
	}

	class Imprint : Java.Lang.Object, IUMImprintPreProcessCallback
	{
		/// <summary>
		/// This is true only for "ok" followed by null, so a JNI null reference must arrive as a C#
		/// null, not as an empty string.
		/// </summary>
		public bool OnPreProcessImprintKey (string p0, string p1) => p0 == "ok" && p1 == null;
	}

	[Fact]
	public unsafe void NullStringsCrossAsNull ()
	{
		var cb = new Imprint ();
		var key = JNIEnv.NewString ("ok");
		var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (cb.Handle), "onPreProcessImprintKey", "(Ljava/lang/String;Ljava/lang/String;)Z");
		// IntPtr.Zero is the JNI null reference. stackalloc keeps the arguments on the stack, so
		// they need no pinning.
		var args = stackalloc JValue [] { new JValue (key), new JValue (IntPtr.Zero) };
		Assert.True (JNIEnv.CallBooleanMethod (cb.Handle, id, args));

		var java = Java.Lang.Object.GetObject<IUMImprintPreProcessCallback> (JNIEnv.StartCreateInstance ("picture/app/tests/KeyFilter", "()V"), JniHandleOwnership.TransferLocalRef);
		Assert.True (java.OnPreProcessImprintKey ("ok", null));
		// With the arguments swapped the Java filter must return false, so a C# null has to reach
		// Java as null in the first position too.
		Assert.False (java.OnPreProcessImprintKey (null, "ok"));
	}

	/// <summary>
	/// One peer implements six interfaces and logs each callback as a short string, so a single
	/// list shows which method each JNI call reached.
	/// </summary>
	class Everything : Java.Lang.Object, ISysListener, IUInterface, IOnGetOaidListener, IUMImprintChangeCallback, IOnMessageSendListener, IUMSenderStateNotify
	{
		public readonly List<string> Calls = new ();
		public void OnAppPause () => Calls.Add ("pause");
		public void OnAppResume () => Calls.Add ("resume");
		public void Log (string p0, string p1) => Calls.Add ($"log {p0} {p1}");
		public void OnGetOaid (string p0) => Calls.Add ("oaid " + p0);
		public void OnImprintValueChanged (string p0, string p1) => Calls.Add ($"imprint {p0} {p1}");
		public void OnMessageSend () => Calls.Add ("sent");
		public void OnConnectionAvailable () => Calls.Add ("online");
		public void OnSenderIdle () => Calls.Add ("idle");
	}

	/// <summary>
	/// Each string becomes a new Java string local reference inside a JValue. With no strings the
	/// array is empty, and the method is called with no arguments.
	/// </summary>
	static unsafe void CallVoid (IJavaObject target, string name, string signature, params string [] args)
	{
		var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature);
		var values = args.Select (a => new JValue (JNIEnv.NewString (a))).ToArray ();
		fixed (JValue* p = values)
			JNIEnv.CallVoidMethod (target.Handle, id, p);
	}

	[Fact]
	public void EveryCallbackInterfaceCrossesBothWays ()
	{
		var mine = new Everything ();
		CallVoid (mine, "onAppPause", "()V");
		CallVoid (mine, "onAppResume", "()V");
		CallVoid (mine, "log", "(Ljava/lang/String;Ljava/lang/String;)V", "tag", "text");
		CallVoid (mine, "onGetOaid", "(Ljava/lang/String;)V", "oaid-1");
		CallVoid (mine, "onImprintValueChanged", "(Ljava/lang/String;Ljava/lang/String;)V", "k", "v");
		CallVoid (mine, "onMessageSend", "()V");
		CallVoid (mine, "onConnectionAvailable", "()V");
		CallVoid (mine, "onSenderIdle", "()V");
		// expected is reused for the Java side, so both directions must produce the same strings
		// in the same order.
		var expected = new [] { "pause", "resume", "log tag text", "oaid oaid-1", "imprint k v", "sent", "online", "idle" };
		Assert.Equal (expected, mine.Calls);

		// The one handle is wrapped once per interface. DoNotTransfer leaves ownership of the
		// reference with this code on every wrap.
		var handle = JNIEnv.StartCreateInstance ("picture/app/tests/EverythingInJava", "()V");
		Java.Lang.Object.GetObject<ISysListener> (handle, JniHandleOwnership.DoNotTransfer).OnAppPause ();
		Java.Lang.Object.GetObject<ISysListener> (handle, JniHandleOwnership.DoNotTransfer).OnAppResume ();
		Java.Lang.Object.GetObject<IUInterface> (handle, JniHandleOwnership.DoNotTransfer).Log ("tag", "text");
		Java.Lang.Object.GetObject<IOnGetOaidListener> (handle, JniHandleOwnership.DoNotTransfer).OnGetOaid ("oaid-1");
		Java.Lang.Object.GetObject<IUMImprintChangeCallback> (handle, JniHandleOwnership.DoNotTransfer).OnImprintValueChanged ("k", "v");
		Java.Lang.Object.GetObject<IOnMessageSendListener> (handle, JniHandleOwnership.DoNotTransfer).OnMessageSend ();
		Java.Lang.Object.GetObject<IUMSenderStateNotify> (handle, JniHandleOwnership.DoNotTransfer).OnConnectionAvailable ();
		Java.Lang.Object.GetObject<IUMSenderStateNotify> (handle, JniHandleOwnership.DoNotTransfer).OnSenderIdle ();
		// The Java class keeps its calls in a static Calls list, which is compared with the same
		// expected sequence.
		Assert.Equal (expected, picture.app.tests.EverythingInJava.Calls);
	}
}
