/*
 * Checks the analytics framework. The areas covered are envelopes built and stored on disk, module
 * callbacks registered and dispatched by event type, a process event database that moves
 * sub-process rows into the main table, the page name monitor, and enum bindings. Each test uses
 * its own package name, so envelope directories and databases stay apart. Registrations, the send
 * flag and singletons are still shared between tests. Several assertions depend on files or rows
 * that earlier steps in the same test left behind.
 */
using Android.App;
using Android.Runtime;
using Com.Umeng.Analytics;
using Com.Umeng.Analytics.Dplus;
using Com.Umeng.Analytics.Process;
using Com.Umeng.Analytics.Vshelper;
using Com.Umeng.Commonsdk.Framework;
using Java.Lang;
using Org.Json;
using Xunit;
using BusinessType = Com.Umeng.Commonsdk.Framework.UMLogDataProtocolUMBusinessType;

namespace Picture.App.AndroidLibrary.Tests;

/// <summary>The framework's modules, senders and page monitor are one each for the process, so these run one after another.</summary>
public class FrameworkTests
{
	/// <summary>
	/// Milliseconds since the Unix epoch, one second ahead, so reads bounded by this time include
	/// events written just before.
	/// </summary>
	static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () + 1000;

	/// <summary>
	/// WorkEvent formats the event type in hex, so 0x2001 is recorded as "2001".
	/// </summary>
	class Recorder : Java.Lang.Object, IUMLogDataProtocol, IUMSenderStateNotify
	{
		public readonly List<string> Calls = new ();
		public void RemoveCacheData (Java.Lang.Object p0) => Calls.Add ("remove " + p0);
		/// <summary>
		/// Every call returns a new object holding from=recorder, which later shows up in the
		/// matching remove entry.
		/// </summary>
		public JSONObject SetupReportData (long p0) { Calls.Add ("setup"); return new JSONObject ().Put ("from", "recorder"); }
		public void WorkEvent (Java.Lang.Object p0, int p1) => Calls.Add ($"work {p0} {p1:x}");
		public void OnConnectionAvailable () => Calls.Add ("online");
		public void OnSenderIdle () => Calls.Add ("idle");
	}

	[Fact]
	public void EnvelopesAreBuiltSavedAndTrimmedOnDisk ()
	{
		// The "wifi" network type is what makes both online checks below return true.
		var app = new Application ("com.example.envelope") { NetworkType = "wifi" };
		UMEnvelopeBuild.TransmissionSendFlag = true;
		Assert.True (UMEnvelopeBuild.TransmissionSendFlag);
		UMEnvelopeBuild.TransmissionSendFlag = false;
		Assert.False (UMEnvelopeBuild.TransmissionSendFlag);
		Assert.True (UMEnvelopeBuild.IsOnline (app) && UMFrUtils.IsOnline (app));
		Assert.Equal (5242880, UMEnvelopeBuild.MaxDataSpace (app));
		// The imprint preferences have no max_data_space key yet, so the given default comes back.
		Assert.Equal ("fallback", UMEnvelopeBuild.ImprintProperty (app, "max_data_space", "fallback"));

		// The header gains the package name under "app". OptString turns the body's number 2 into
		// the string "2".
		var envelope = UMEnvelopeBuild.BuildEnvelopeWithExtHeader (app, new JSONObject ().Put ("sdk", "a"), new JSONObject ().Put ("n", 2));
		Assert.Equal ("a", envelope.OptJSONObject ("header").OptString ("sdk"));
		Assert.Equal ("com.example.envelope", envelope.OptJSONObject ("header").OptString ("app"));
		Assert.Equal ("2", envelope.OptJSONObject ("body").OptString ("n"));
		Assert.NotNull (UMEnvelopeBuild.BuildZeroEnvelopeWithExtHeader (app, new JSONObject (), new JSONObject ()));
		// Each build call wrote one file: a UApp envelope and a zero envelope.
		Assert.Equal (2, UMFrUtils.EnvelopeFileNumber (app));
		Assert.True (UMFrUtils.HasEnvelopeFile (app, BusinessType.UApp) && UMFrUtils.HasEnvelopeFile (app, BusinessType.UZeroEnv));
		Assert.False (UMFrUtils.HasEnvelopeFile (app, BusinessType.UInternal));
		Assert.True (UMEnvelopeBuild.IsReadyBuild (app, BusinessType.UApp));
		Assert.False (UMEnvelopeBuild.IsReadyBuildNew (app, BusinessType.UApp));
		Assert.True (UMEnvelopeBuild.IsReadyBuildNew (app, BusinessType.UInternal));
		Assert.True (UMEnvelopeBuild.GetLastSuccessfulBuildTime (app) > 0);
		Assert.Equal (UMEnvelopeBuild.GetLastInstantBuildTime (app), UMFrUtils.GetLastInstantBuildTime (app));
		Assert.Equal (UMFrUtils.GetLastSuccessfulBuildTime (app), UMEnvelopeBuild.GetLastSuccessfulBuildTime (app));

		// The file returned lies inside the envelope directory, and its bytes contain the header
		// JSON written above.
		var oldest = UMFrUtils.GetEnvelopeFile (app);
		Assert.StartsWith (UMFrUtils.GetEnvelopeDirPath (app), oldest.Path);
		Assert.Contains ("\"sdk\":\"a\"", System.Text.Encoding.UTF8.GetString (UMFrUtils.ToByteArray (oldest.Path)));
		Assert.True (UMFrUtils.RemoveEnvelopeFile (oldest));
		// The second removal returns false because the file is already gone.
		Assert.False (UMFrUtils.RemoveEnvelopeFile (oldest));
		// After a U_INTERNAL file is written into the legacy directory and synced, the count is
		// back to two and the internal type is present, so syncing brings legacy files into the
		// envelope directory.
		Directory.CreateDirectory (UMFrUtils.GetLegacyEnvelopeDir (app));
		File.WriteAllText (Path.Combine (UMFrUtils.GetLegacyEnvelopeDir (app), "U_INTERNAL_old"), "{}");
		UMFrUtils.SyncLegacyEnvelopeIfNeeded (app);
		Assert.Equal (2, UMFrUtils.EnvelopeFileNumber (app));
		Assert.True (UMFrUtils.HasEnvelopeFile (app, BusinessType.UInternal));
		// Trimming to a limit of one leaves a single file.
		UMFrUtils.RemoveRedundantEnvelopeFiles (app, 1);
		Assert.Equal (1, UMFrUtils.EnvelopeFileNumber (app));

		// Writing "1" to max_data_space in the imprint preferences makes IsReadyBuild false, and
		// building then returns null.
		app.GetSharedPreferences ("umeng_imprint") ["max_data_space"] = "1";
		Assert.False (UMEnvelopeBuild.IsReadyBuild (app, BusinessType.UApp));
		Assert.Null (UMEnvelopeBuild.BuildEnvelopeWithExtHeader (app, new JSONObject (), new JSONObject ()));
		// IsReadyBuildStateless takes no context, so the app context is registered first. It
		// follows the same preference and turns true again once the preferences are cleared.
		UMModuleRegister.RegisterAppContext (app);
		Assert.Same (app, UMModuleRegister.AppContext);
		Assert.False (UMEnvelopeBuild.IsReadyBuildStateless);
		app.GetSharedPreferences ("umeng_imprint").Clear ();
		Assert.True (UMEnvelopeBuild.IsReadyBuildStateless);

		// The sub-process name is the part after the colon.
		app.ProcessName = "com.example.envelope:push";
		Assert.Equal ("com.example.envelope:push", UMFrUtils.GetCurrentProcessName (app));
		Assert.Equal ("push", UMFrUtils.GetSubProcessName (app));
		Assert.Equal ("process", UMModuleRegister.EventType2ModuleName (UMProcessDBDatasSender.UmProcessEventKey));
		var sender = UMProcessDBDatasSender.GetInstance (app);
		Assert.True (UMModuleRegister.RegisterCallback (UMProcessDBDatasSender.UmProcessConstructmessage, sender));
		Assert.Same (sender, UMModuleRegister.GetCallbackFromModuleName (UMModuleRegister.Process));
		Assert.NotEqual (IntPtr.Zero, new UMEnvelopeBuild ().Handle + new UMFrUtils ().Handle + new UMModuleRegister ().Handle);
	}

	[Fact]
	public unsafe void ProtocolsCallModulesAndSendTheirData ()
	{
		var app = new Application ("com.example.protocol") { NetworkType = "4G" };
		var core = CoreProtocol.GetInstance (app);
		var mine = new Recorder ();
		// Registering 0x2001 routes that event type to the recorder. 0x1001 stays with the core
		// protocol, so only the core's report contains the click.
		Assert.True (UMModuleRegister.RegisterCallback (0x2001, mine));
		core.WorkEvent (new JSONObject ().Put ("click", 1), 0x1001);
		core.WorkEvent (new JSONObject ().Put ("msg", "hi"), 0x2001);
		// Substring(5) drops the "work " prefix.
		Assert.Equal ("{\"msg\":\"hi\"} 2001", mine.Calls [0].Substring (5));
		Assert.Contains ("\"click\":1", core.SetupReportData (7).ToString ());

		// Going online sets the send flag, asks the recorder for its report data, and then removes
		// that same data. One more envelope file appears, making two.
		core.OnConnectionAvailable ();
		Assert.True (UMEnvelopeBuild.TransmissionSendFlag);
		Assert.Equal (new [] { "setup", "remove {\"from\":\"recorder\"}" }, mine.Calls.Skip (1));
		Assert.Equal (2, UMFrUtils.EnvelopeFileNumber (app));
		// After the send the core has nothing left, so it returns null.
		Assert.Null (core.SetupReportData (8));
		core.OnSenderIdle ();
		Assert.False (UMEnvelopeBuild.TransmissionSendFlag);
		core.RemoveCacheData (null);

		// A raw JNI call on the recorder's own peer must reach the C# method.
		var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (mine.Handle), "onSenderIdle", "()V");
		JNIEnv.CallVoidMethod (mine.Handle, id);
		Assert.Equal ("idle", mine.Calls.Last ());

		// The ":worker" suffix makes "worker" the key under which the sender's report lists its
		// events.
		app.ProcessName = "com.example.protocol:worker";
		var sender = UMProcessDBDatasSender.GetInstance (app);
		sender.WorkEvent (new JSONArray ().Put ("tap"), UMProcessDBDatasSender.UmProcessEventKey);
		sender.WorkEvent (null, UMProcessDBDatasSender.UmProcessConstructmessage);
		var report = sender.SetupReportData (Now);
		Assert.Equal ("tap", report.OptJSONArray ("worker").OptString (0));
		// Removing the returned report clears the stored events, so the next setup returns null.
		sender.RemoveCacheData (report);
		Assert.Null (sender.SetupReportData (Now));

		// The Java protocol counts every WorkEvent, null events included, and echoes the time
		// given. RemoveCacheData resets the count to zero.
		var java = Java.Lang.Object.GetObject<IUMLogDataProtocol> (JNIEnv.StartCreateInstance ("picture/app/tests/CountingProtocol", "()V"), JniHandleOwnership.TransferLocalRef);
		Assert.True (UMModuleRegister.RegisterCallback (0x3001, java));
		// Event type 0x3001 belongs to the Share module.
		Assert.Same (java, UMModuleRegister.GetCallbackFromModuleName (UMModuleRegister.Share));
		java.WorkEvent (new JSONObject (), 0x3001);
		java.WorkEvent (null, 0x3001);
		Assert.Equal ("{\"count\":2,\"time\":5}", java.SetupReportData (5).ToString ());
		java.RemoveCacheData (null);
		Assert.Equal ("{\"count\":0,\"time\":6}", java.SetupReportData (6).ToString ());
		var info = new Com.UC.Crashsdk.Export.CustomInfo ();
		// A Java object that does not implement the interface cannot be wrapped as it, so
		// GetObject throws InvalidCastException.
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IUMLogDataProtocol> (info.Handle, JniHandleOwnership.DoNotTransfer));

		Assert.Equal ("U_INTERNAL", BusinessType.ValueOf ("U_INTERNAL").ToString ());
	}

	[Fact]
	public void ProcessEventsAreMovedReadByIdAndDeleted ()
	{
		// The version name and code given here are stored with events and read back by row id.
		var app = new Application ("com.example.db") { VersionName = "2.5", VersionCode = 25 };
		var db = UMProcessDBHelper.GetInstance (app);
		Assert.Same (db, UMProcessDBHelper.GetInstance (app));
		db.CreateDBByProcess ("sync");
		db.InsertEvents ("main", new JSONArray ().Put (new JSONObject ().Put ("e", "open")));
		db.InsertEventsInSubProcess ("sync", new JSONArray ().Put ("s1").Put ("s2"));
		var ids = new JavaList<Integer> ();
		// ReadMainEvents groups events under their process name and appends each row id it reads
		// to ids.
		Assert.Equal ("{\"main\":[{\"e\":\"open\"}]}", db.ReadMainEvents (Now, ids).ToString ());
		db.ProcessDBToMain ();
		var events = db.ReadMainEvents (Now, ids);
		Assert.Equal ("[\"s1\",\"s2\"]", events.OptJSONArray ("sync").ToString ());
		// ids accumulates across reads. The first read added row 1, and after the sub-process rows
		// moved into the main table, the second read added rows 1, 2 and 3.
		Assert.Equal (new [] { 1, 1, 2, 3 }, ids.Select (i => i.IntValue ()));
		// ids[3] is the row of "s2", and reading it returns the version stored with it.
		Assert.Equal ("{\"version_name\":\"2.5\",\"version_code\":25}", db.ReadVersionInfoFromColumId (ids [3]).ToString ());

		// Deleting rows 1 and 2 leaves only "s2", with id 3.
		db.DeleteMainProcessEventDatasByIds (new List<Integer> { ids [0], ids [2] });
		var left = new JavaList<Integer> ();
		Assert.Equal ("{\"sync\":[\"s2\"]}", db.ReadMainEvents (Now, left).ToString ());
		Assert.Equal (3, left.Single ().IntValue ());
		Assert.NotEqual (IntPtr.Zero, new DBFileTraversalUtil ().Handle);
	}

	[Fact]
	public void PageMonitorTracksTheCurrentPage ()
	{
		var monitor = PageNameMonitor.Instance;
		Assert.Same (monitor, PageNameMonitor.Instance);
		monitor.ActivityResume ("MainActivity");
		Assert.Equal ("MainActivity", monitor.CurrenPageName);
		// A custom page overrides the activity while it is open. Ending it falls back to the
		// activity, and pausing the activity clears the name.
		monitor.CustomPageBegin ("Detail");
		Assert.Equal ("Detail", monitor.CurrenPageName);
		monitor.CustomPageEnd ("Detail");
		Assert.Equal ("MainActivity", monitor.CurrenPageName);
		monitor.ActivityPause ("MainActivity");
		Assert.Null (monitor.CurrenPageName);
	}

	[Fact]
	public void GuardClassesCreateJavaObjects ()
	{
		Assert.NotEqual (IntPtr.Zero, new UMGuardClassBAnalysis ().Handle);
		Assert.NotEqual (IntPtr.Zero, new UMGuardClassCAnalysis ().Handle);
	}

	[Fact]
	public void MissingJavaResultsComeBackAsNull ()
	{
		var app = new Application ("com.example.empty");
		// Each lookup with no match returns null instead of throwing.
		Assert.Null (UMModuleRegister.GetCallbackFromModuleName ("no-such-module"));
		Assert.Null (UMModuleRegister.EventType2ModuleName (0x7001));
		Assert.Null (UMFrUtils.GetEnvelopeFile (app));
		Assert.Null (UMFrUtils.ToByteArray ("/no/such/envelope"));
		Assert.Null (UMProcessDBHelper.GetInstance (app).ReadVersionInfoFromColumId (new Integer (99)));
	}

	[Fact]
	public void EnumConstantsAreTheSamePeersAsValues ()
	{
		// Each access to a constant yields the same wrapper. Values lists the constants in
		// declaration order.
		Assert.Same (BusinessType.UApp, BusinessType.UApp);
		Assert.Equal (new [] { BusinessType.UApp, BusinessType.UInternal, BusinessType.UZeroEnv }, BusinessType.Values ());
		Assert.Same (BusinessType.UZeroEnv, BusinessType.Values () [2]);
		Assert.Same (BusinessType.UInternal, BusinessType.ValueOf ("U_INTERNAL"));
		// An unknown name raises a Java Throwable whose message contains "No enum constant".
		Assert.Contains ("No enum constant", Assert.Throws<Throwable> (() => BusinessType.ValueOf ("U_NONE")).Message);
	}

	[Fact]
	public void SavedEnvelopeHoldsExactlyTheBytesGiven ()
	{
		var app = new Application ("com.example.bytes");
		var bytes = new byte [] { 0, 1, 2, 254, 255 };
		// A save returns 0 and writes exactly the given bytes, including values above 127, and
		// leaves the caller's array unchanged. A null array returns -1.
		Assert.Equal (0, UMFrUtils.SaveEnvelopeFile (app, "U_APP_raw", bytes));
		Assert.Equal (bytes, File.ReadAllBytes (Path.Combine (UMFrUtils.GetEnvelopeDirPath (app), "U_APP_raw")));
		Assert.Equal (new byte [] { 0, 1, 2, 254, 255 }, bytes);
		Assert.Equal (-1, UMFrUtils.SaveEnvelopeFile (app, "U_APP_none", null));
	}
}
