/*
 * Checks the crash-report data classes. Constructors must set their fields, copy constructors must
 * carry fields across, and null strings must stay null. A copy must change independently of its
 * source, while a buffer or list read through a property stays live. One test uses reflection to
 * give every writable scalar property a distinct value, copies the object through its copy
 * constructor, and checks that each value survived.
 */
using Com.UC.Crashsdk.Export;
using Java.Lang;
using Xunit;

namespace Picture.App.AndroidLibrary.Tests;

public class CrashReportTests
{
	[Fact]
	public void CustomInfoFieldsAndCopies ()
	{
		var info = new CustomInfo ("app-42");
		Assert.Equal ("app-42", info.MAppId);
		info.MDebug = true;
		// 1L << 40 is beyond int range, so the comparison after copying shows the long field keeps
		// all 64 bits.
		info.MDisableSignals = 1L << 40;
		var copy = new CustomInfo (info);
		Assert.Equal (("app-42", true, 1L << 40), (copy.MAppId, copy.MDebug, copy.MDisableSignals));

		// The parameterless constructor leaves the string null, the flag false and the count zero.
		var blank = new CustomInfo ();
		Assert.Null (blank.MAppId);
		Assert.False (blank.MDebug);
		Assert.Equal (0, blank.MMaxCustomLogFilesCount);
	}

	[Fact]
	public void CustomLogInfoKeepsItsBufferTypeFlagsAndLists ()
	{
		var data = new StringBuffer ("first line");
		var log = new CustomLogInfo (data, "anr");
		Assert.Equal ("anr", log.MLogType);
		// Assert.Same requires the property to hand back the very wrapper passed to the
		// constructor.
		Assert.Same (data, log.MData);
		log.MUploadNow = true;
		log.MAddLogcat = true;
		log.MCachedInfos = new List<string> { "cached" };
		log.MCallbacks = new List<string> { "callback" };
		log.MDumpFiles = new List<string> { "/data/dump.txt" };
		log.MDumpTids = new List<string> { "12" };

		// The copy's flags, type, buffer text and lists are compared one by one. MAddHeader was
		// never set, so it must stay false.
		var copy = new CustomLogInfo (log);
		Assert.True (copy.MUploadNow && copy.MAddLogcat);
		Assert.False (copy.MAddHeader);
		Assert.Equal ("anr", copy.MLogType);
		Assert.Equal ("first line", copy.MData.ToString ());
		// The list properties are non-generic IList, so Cast<object> turns them into sequences
		// Assert.Equal can compare element by element.
		Assert.Equal (new object [] { "cached" }, copy.MCachedInfos.Cast<object> ());
		Assert.Equal (new object [] { "callback" }, copy.MCallbacks.Cast<object> ());
		Assert.Equal (new object [] { "/data/dump.txt" }, copy.MDumpFiles.Cast<object> ());
		Assert.Equal (new object [] { "12" }, copy.MDumpTids.Cast<object> ());
	}

	[Fact]
	public void DumpFileInfoKeepsCategoryFileAndType ()
	{
		var dump = new DumpFileInfo ("traces", "/data/traces.txt", 16);
		dump.MDeleteAfterDump = true;
		var copy = new DumpFileInfo (dump);
		Assert.Equal ("traces", copy.MCategory);
		Assert.Equal ("/data/traces.txt", copy.MFileTobeDump);
		Assert.Equal (16, copy.MLogType);
		Assert.True (copy.MDeleteAfterDump);
		// Flags never set on the source are expected to be false in the copy.
		Assert.False (copy.MIsEncrypted || copy.MWriteCategory);
	}

	[Fact]
	public void ConstantHoldersCreateJavaObjects ()
	{
		using var key = new CrashStatKey ();
		using var exit = new ExitType ();
		Assert.NotEqual (IntPtr.Zero, key.Handle);
		Assert.NotEqual (IntPtr.Zero, exit.Handle);
		Assert.Equal (100, CrashStatKey.AppStartTimes);
		Assert.Equal (1, ExitType.NormalExit);
		Assert.Equal (3, CrashClient.EventTypeAddCrashStats);
	}

	[Fact]
	public void EveryFieldKeepsItsOwnValue ()
	{
		// Each source is built with null or zero arguments, so only the values set by reflection
		// are in play.
		foreach (var source in new Java.Lang.Object [] { new CustomInfo (), new CustomLogInfo (null, null), new DumpFileInfo (null, null, 0) }) {
			// Only writable properties are filled. List and StringBuffer properties are left out
			// because Value cannot produce them; other tests cover them.
			var props = source.GetType ().GetProperties ().Where (p => p.CanWrite && p.PropertyType != typeof (System.Collections.IList) && p.PropertyType != typeof (StringBuffer)).ToArray ();
			// Value depends only on the property type and the index, so calling it again
			// regenerates the expected value after the copy. At index 3, for example, a bool gets
			// false, an int gets 4, a long gets 40000000000 (beyond int range), and any other type
			// gets "v3".
			object Value (System.Reflection.PropertyInfo p, int i) => p.PropertyType == typeof (bool) ? i % 2 == 0 : p.PropertyType == typeof (int) ? i + 1
				: p.PropertyType == typeof (long) ? (i + 1) * 10_000_000_000L : (object) ("v" + i);
			for (int i = 0; i < props.Length; i++)
				props [i].SetValue (source, Value (props [i], i));
			// Passing the source as the argument makes Activator choose the constructor that takes
			// an instance of the same type, that is, the copy constructor.
			var copy = Activator.CreateInstance (source.GetType (), source)!;
			for (int i = 0; i < props.Length; i++)
				Assert.Equal (Value (props [i], i), props [i].GetValue (copy));
		}
	}

	[Fact]
	public void NullStringsStayNull ()
	{
		// The cast selects the string constructor over the copy constructor, since either would
		// accept a bare null.
		var info = new CustomInfo ((string) null);
		Assert.Null (info.MAppId);
		info.MZippedLogExtension = ".zip";
		// Setting a value and then null checks that null actually clears the field, rather than
		// keeping the old value or turning into an empty string.
		info.MZippedLogExtension = null;
		Assert.Null (info.MZippedLogExtension);
		Assert.Null (new CustomLogInfo (null, null).MLogType);
		Assert.Null (new CustomLogInfo (null, null).MData);
	}

	[Fact]
	public void CopiesChangeIndependentlyOfTheirSource ()
	{
		var info = new CustomInfo ("a");
		var copy = new CustomInfo (info);
		copy.MAppId = "b";
		copy.MZipLog = true;
		Assert.Equal ("a", info.MAppId);
		Assert.False (info.MZipLog);

		var log = new CustomLogInfo (new StringBuffer ("x"), "t") { MDumpFiles = new List<string> { "one" } };
		var logCopy = new CustomLogInfo (log);
		// The assertions below require the copy's list and buffer to be separate objects. Changing
		// them must leave the source's one entry and its "x" untouched.
		logCopy.MDumpFiles.Add ("two");
		logCopy.MData.Append ("y");
		Assert.Single (log.MDumpFiles);
		Assert.Equal ("x", log.MData.ToString ());
	}

	[Fact]
	public void BufferAndListsAreLiveAndReadAsTheSamePeer ()
	{
		var log = new CustomLogInfo (new StringBuffer ("a"), "t");
		// MData returns the live buffer, so an append made through the property shows on the next
		// read.
		log.MData.Append ("b");
		Assert.Equal ("ab", log.MData.ToString ());
		Assert.Same (log.MData, log.MData);

		// Adds and a RemoveAt made through the property reach the same list, which then holds only
		// "two".
		log.MCachedInfos = new List<string> ();
		log.MCachedInfos.Add ("one");
		log.MCachedInfos.Add ("two");
		Assert.Equal (new object [] { "one", "two" }, log.MCachedInfos.Cast<object> ());
		log.MCachedInfos.RemoveAt (0);
		Assert.Equal ("two", log.MCachedInfos [0]);
	}
}
