/*
 * Exercises the static helpers for digests, package and manifest facts, stored preferences, device
 * details, crash logs and statistics constants against a configurable application object. Each
 * test builds a fresh application through App, whose fields are the inputs the helpers read back.
 * Several helpers write to preferences or process-wide statics, so later assertions within a test
 * depend on the writes before them.
 */
using System.Globalization;
using Android.App;
using Com.Umeng.Commonsdk.Internal.Crash;
using Com.Umeng.Commonsdk.Internal.Utils;
using Com.Umeng.Commonsdk.Statistics;
using Com.Umeng.Commonsdk.Statistics.Proto;
using Com.Umeng.Commonsdk.Utils;
using Java.Lang;
using Javax.Microedition.Khronos.Opengles;
using Xunit;

namespace Picture.App.AndroidLibrary.Tests;

/// <summary>The statistics statics are one for the process, so these run one after another.</summary>
public class UtilsTests
{
	/// <summary>
	/// The signing certificate is the bytes of "abc", so the signature digests asserted later equal
	/// the plain digests of that string. The app-key metadata has surrounding spaces to show they
	/// are trimmed.
	/// </summary>
	static Application App ()
	{
		var app = new Application ("com.example.utils") {
			Label = "Demo", VersionName = "3.1", VersionCode = 31, TargetSdkVersion = 33, Debuggable = true,
			SigningCertificate = "abc"u8.ToArray (), NetworkType = "wifi", Imsi = "460001234567890",
			SimOperator = "46000", NetworkOperator = "46001", NetworkOperatorName = "Unicom",
			SubOSName = "MIUI", SubOSVersion = "14", DisplayWidth = 1080, DisplayHeight = 2400,
		};
		app.MetaData ["UMENG_APPKEY"] = " 5f00abc ";
		app.MetaData ["UMENG_CHANNEL"] = "store";
		app.Permissions.Add ("android.permission.INTERNET");
		app.Components.Add ("com.example.utils.MainActivity");
		app.IntentFilterData.Add ("um.5f00abc");
		app.ResourceNames.Add ("drawable/icon");
		app.InstalledPackages ["com.other"] = ("2.0", 20);
		return app;
	}

	[Fact]
	public void DigestsAndSignatureKeys ()
	{
		var app = App ();
		Assert.Equal ("900150983cd24fb0d6963f7d28e17f72", UMUtils.MD5 ("abc"));
		Assert.Equal ("a9993e364706816aba3e25717850c26c9cd0d89d", UMUtils.EncryptBySHA1 ("abc"));
		var file = Path.GetTempFileName ();
		File.WriteAllText (file, "abc");
		Assert.Equal ("900150983cd24fb0d6963f7d28e17f72", UMUtils.GetFileMD5 (new Java.IO.File (file)));
		// A missing file gives null instead of throwing.
		Assert.Null (UMUtils.GetFileMD5 (new Java.IO.File (file + ".missing")));
		// The signature forms repeat the digests above in uppercase, with a colon between each
		// byte.
		Assert.Equal ("90:01:50:98:3C:D2:4F:B0:D6:96:3F:7D:28:E1:7F:72", UMUtils.GetAppMD5Signature (app));
		Assert.Equal ("A9:99:3E:36:47:06:81:6A:BA:3E:25:71:78:50:C2:6C:9C:D0:D8:9D", UMUtils.GetAppSHA1Key (app));
		Assert.Equal ("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", UMUtils.GetAppHashKey (app));
		Assert.Null (UMUtils.MD5 (null));
	}

	[Fact]
	public void PackageFactsAndManifestChecks ()
	{
		var app = App ();
		Assert.Equal ("Demo", UMUtils.GetAppName (app));
		Assert.Equal ("31", UMUtils.GetAppVersionCode (app));
		Assert.Equal ("3.1", UMUtils.GetAppVersionName (app));
		// Versions of another package come from InstalledPackages; an absent package yields null.
		Assert.Equal ("20", UMUtils.GetAppVersinoCode (app, "com.other"));
		Assert.Equal ("2.0", UMUtils.GetAppVersionName (app, "com.other"));
		Assert.Null (UMUtils.GetAppVersionName (app, "com.absent"));
		Assert.Equal (33, UMUtils.GetTargetSdkVersion (app));
		Assert.True (UMUtils.IsDebug (app) && UMUtils.IsApplication (app) && UMUtils.IsMainProgress (app));
		// A process name that differs from the package name makes IsMainProgress false.
		app.ProcessName = "com.example.utils:remote";
		Assert.False (UMUtils.IsMainProgress (app));

		Assert.True (UMUtils.CheckPermission (app, "android.permission.INTERNET"));
		Assert.False (UMUtils.CheckPermission (app, "android.permission.CAMERA"));
		Assert.True (UMUtils.CheckMetaData (app, "UMENG_CHANNEL") && !UMUtils.CheckMetaData (app, "OTHER"));
		Assert.True (UMUtils.CheckAndroidManifest (app, "com.example.utils.MainActivity"));
		Assert.True (UMUtils.CheckIntentFilterData (app, "um.5f00abc"));
		// CheckResource needs both the name and the type to match the registered "drawable/icon"
		// entry.
		Assert.True (UMUtils.CheckResource (app, "icon", "drawable") && !UMUtils.CheckResource (app, "icon", "layout"));
		Assert.True (UMUtils.CheckPath (Path.GetTempPath ()) && !UMUtils.CheckPath ("/no/such/path"));
	}

	[Fact]
	public void AppKeyChannelPreferencesAndIds ()
	{
		var app = App ();
		// The metadata value comes back trimmed. GetAppkey returns it until SetAppkey stores
		// another key, and after that the stored key wins.
		Assert.Equal ("5f00abc", UMUtils.GetAppkeyByXML (app));
		Assert.Equal ("5f00abc", UMUtils.GetAppkey (app));
		UMUtils.SetAppkey (app, "k2");
		Assert.Equal ("k2", UMUtils.GetAppkey (app));
		UMUtils.SetLastAppkey (app, "k1");
		Assert.Equal ("k1", UMUtils.GetLastAppkey (app));
		Assert.Equal ("store", UMUtils.GetChannel (app));
		UMUtils.SetChannel (app, "beta");
		// SetChannel changes only the stored channel; GetChannelByXML still reads the manifest
		// value.
		Assert.Equal (("beta", "store"), (UMUtils.GetChannel (app), UMUtils.GetChannelByXML (app)));
		UMUtils.SetMultiProcessSP (app, "shared", "v");
		Assert.Equal ("v", UMUtils.GetMultiProcessSP (app, "shared"));

		// No identifier exists until SetUUIDForZid stores one, which then parses as a GUID.
		// GetUTDID returns the same value on repeated calls.
		Assert.Null (UMUtils.GetUUIDForZid (app));
		UMUtils.SetUUIDForZid (app);
		Assert.True (Guid.TryParse (UMUtils.GetUUIDForZid (app), out _));
		Assert.Equal (UMUtils.GetUTDID (app), UMUtils.GetUTDID (app));
		Assert.Null (UMUtils.GetUMId (app));
		// GetUMId and GetZDataRequestTime read these preference entries, the time parsed as a
		// long. The other getters have nothing stored and return null.
		app.GetSharedPreferences ("umeng_common") ["umid"] = "um-1";
		app.GetSharedPreferences ("umeng_common") ["zdata_time"] = "1700000000000";
		Assert.Equal ("um-1", UMUtils.GetUMId (app));
		Assert.Equal (1700000000000, UMUtils.GetZDataRequestTime (app));
		Assert.Null (UMUtils.GetDeviceToken (app) ?? UMUtils.GetUmengToken (app) ?? UMUtils.GetZData (app) ?? UMUtils.GetOaidRequiredTime (app));
	}

	[Fact]
	public void DeviceDescription ()
	{
		var app = App ();
		Assert.False (string.IsNullOrEmpty (UMUtils.CPU));
		// Widening the display from 1080 to 1800 turns Phone into Tablet. The resolution is
		// written as width*height.
		Assert.Equal ("Phone", UMUtils.GetDeviceType (app));
		app.DisplayWidth = 1800;
		Assert.Equal ("Tablet", UMUtils.GetDeviceType (app));
		Assert.Equal ("1800*2400", UMUtils.GetDisplayResolution (app));
		// GetImsi returns null until READ_PHONE_STATE is granted, then the configured value.
		Assert.Null (UMUtils.GetImsi (app));
		app.Permissions.Add ("android.permission.READ_PHONE_STATE");
		Assert.Equal ("460001234567890", UMUtils.GetImsi (app));
		Assert.Equal (("46000", "46001", "Unicom"), (UMUtils.GetOperator (app), UMUtils.GetRegisteredOperator (app), UMUtils.GetNetworkOperatorName (app)));
		Assert.Equal (("MIUI", "14"), (UMUtils.GetSubOSName (app), UMUtils.GetSubOSVersion (app)));
		var mac = UMUtils.GetMac (app);
		// The MAC may be unavailable, so null passes; otherwise it must be six lowercase hex pairs
		// joined by colons.
		Assert.True (mac == null || System.Text.RegularExpressions.Regex.IsMatch (mac, "^([0-9a-f]{2}:){5}[0-9a-f]{2}$"));
		Assert.True (UMUtils.IsSdCardWrittenable);
		Assert.Equal ("Wi-Fi", UMUtils.Wifi);
	}

	[Fact]
	public void StringArraysCrossOverAndNullStaysNull ()
	{
		var app = App ();
		// On wifi, the access mode pairs Wifi with Unknow; on a mobile type, it pairs
		// MobileNetwork with the type name, here 4G.
		Assert.Equal (new [] { UMUtils.Wifi, UMUtils.Unknow }, UMUtils.GetNetworkAccessMode (app));
		app.NetworkType = "4G";
		Assert.Equal (new [] { UMUtils.MobileNetwork, "4G" }, UMUtils.GetNetworkAccessMode (app));
		// GetGPU returns the GL object's two strings in the order given, and null for a null
		// object.
		Assert.Equal (new [] { "ARM", "Mali-G78" }, UMUtils.GetGPU (new StandInGL10 ("ARM", "Mali-G78")));
		Assert.Null (UMUtils.GetGPU (null));
	}

	[Fact]
	public void PropertiesLocaleAndFileCrossOver ()
	{
		var props = UMUtils.BuildProp;
		// The model property follows the host machine name, and the locale language follows the
		// current culture.
		Assert.Equal (Environment.MachineName, props.GetProperty ("ro.product.model"));
		Assert.Equal (CultureInfo.CurrentCulture.TwoLetterISOLanguageName, UMUtils.GetLocale (App ()).Language);
		var dir = new Java.IO.File (Path.GetTempPath ());
		// A directory cannot be digested, so GetFileMD5 returns null as for a missing file.
		Assert.Null (UMUtils.GetFileMD5 (dir));
	}

	[Fact]
	public void AgentsKeepWhatTheyAreGiven ()
	{
		var app = App ();
		// Each agent writes under its own key in the internal preference file; WifiChange stores
		// the app's network type, here wifi.
		InfoPreferenceAgent.SaveUA (app, "Mozilla/5.0");
		UMInternalUtilsAgent.SaveBattery (app, "80%");
		UMInternalUtilsAgent.SaveBaseStationStrength (app, "-90");
		ApplicationLayerUtilAgent.WifiChange (app);
		var kept = app.GetSharedPreferences ("umeng_internal");
		Assert.Equal (("Mozilla/5.0", "80%", "-90", "wifi"), (kept ["ua"], kept ["battery"], kept ["base_station_strength"], kept ["network"]));
		// ReportCrash writes one log into a crash folder under FilesDir containing the throwable's
		// message; Single fails if there is any other file.
		UMCrashManager.ReportCrash (app, new Throwable ("disk full"));
		var log = Directory.GetFiles (Path.Combine (app.FilesDir.Path, "umeng_crash")).Single ();
		Assert.Contains ("disk full", File.ReadAllText (log));
		Assert.NotEqual (IntPtr.Zero, new InfoPreferenceAgent ().Handle);
		Assert.NotEqual (IntPtr.Zero, new UMInternalUtilsAgent ().Handle);
		Assert.NotEqual (IntPtr.Zero, new ApplicationLayerUtilAgent ().Handle);
		Assert.NotEqual (IntPtr.Zero, new UMCrashManager ().Handle);
		Assert.NotEqual (IntPtr.Zero, new UMUtils ().Handle);
	}

	[Fact]
	public void StatisticsFieldsAndConstants ()
	{
		// These statics live for the whole process, so the assignments below stay for any later
		// test.
		Assert.Equal (new [] { "http://localhost/applog", "http://localhost/applog2" }, AnalyticsConstants.ApplogUrlList);
		AnalyticsConstants.ApplogUrlList = new List<string> { "http://localhost/one" };
		Assert.Equal (new [] { "http://localhost/one" }, AnalyticsConstants.ApplogUrlList);
		AnalyticsConstants.CheckDevice = false;
		AnalyticsConstants.SubProcessEvent = true;
		Assert.Equal ((false, true, false), (AnalyticsConstants.CheckDevice, AnalyticsConstants.SubProcessEvent, AnalyticsConstants.UmDebug));
		AnalyticsConstants.DeviceType = 2;
		Assert.Equal (2, AnalyticsConstants.DeviceType);
		SdkVersion.SdkType = 3;
		Assert.Equal (3, SdkVersion.SdkType);
		UMServerURL.DefaultUrl = "http://localhost/changed";
		Assert.Equal ("http://localhost/changed", UMServerURL.DefaultUrl);
		Assert.StartsWith ("http://localhost/", UMServerURL.SecondaryUrl + UMServerURL.OverseaDefaultUrl + UMServerURL.OverseaSecondaryUrl);
		Assert.Equal ("zcfg", UMServerURL.ZcfgPath);
		Assert.Equal ((0, "Android", "1.0.0"), (UMErrorCode.EUmBeOk, AnalyticsConstants.Os, SdkVersion.ProtocolVersion));
		// FindByValue and ValueOf return the constant instances themselves, so Assert.Same holds.
		Assert.Same (Gender.Female, Gender.FindByValue (Gender.Female.Value));
		Assert.Same (Gender.Male, Gender.ValueOf ("MALE"));
		foreach (var o in new Java.Lang.Object [] { new AnalyticsConstants (), new SdkVersion (), new UMServerURL (), new UMErrorCode () })
			Assert.NotEqual (IntPtr.Zero, o.Handle);
	}

	[Fact]
	public void GenderValuesAreTheConstantsAndUnknownsAreRefused ()
	{
		// Values gives Male, Female and Unknown with values 0, 1 and 2. An unmatched value gives
		// null, while an unknown name throws a Throwable whose message names it.
		Assert.Equal (new [] { Gender.Male, Gender.Female, Gender.Unknown }, Gender.Values ());
		Assert.Equal (new [] { 0, 1, 2 }, Gender.Values ().Select (g => g.Value));
		Assert.Null (Gender.FindByValue (42));
		Assert.Contains ("UNKNOWN_GENDER", Assert.Throws<Throwable> (() => Gender.ValueOf ("UNKNOWN_GENDER")).Message);
	}
}
