// The host app's part: it describes the app to the stand-in context, then uses the library as an
// app would. Arguments: an app key and a remote-config key.
using System.Text.Json;
using System.Xml.Linq;
using Android.App;
using Com.UC.Crashsdk.Export;
using Com.Umeng.Analytics.Vshelper;
using Com.Umeng.Cconfig;
using Com.Umeng.Commonsdk.Utils;

// Used when no first argument is given; it is also passed to the crash settings and hashed at the
// end.
var appKey = args.Length > 0 ? args [0] : "5f00example";
var configKey = args.Length > 1 ? args [1] : "welcome_text";
// The key under which the defaults XML is stored in app.XmlResources; SetDefaults must be given
// the same value.
const int DefaultsXml = 0x7f140000;

var app = new Application ("com.example.picture") { Label = "Picture", VersionName = "1.2.0", VersionCode = 12 };
app.MetaData ["UMENG_APPKEY"] = appKey;
app.MetaData ["UMENG_CHANNEL"] = "example";
// Yields one entry, so before any fetch GetConfigValue("welcome_text") returns "default
// welcome_text".
app.XmlResources [DefaultsXml] = new XElement ("defaultsMap",
	new XElement ("entry", new XElement ("key", configKey), new XElement ("value", "default " + configKey))).ToString ();

var crash = new CustomInfo (appKey) { MDebug = true, MZipLog = true, MMaxCustomLogFilesCount = 10 };
Console.WriteLine ($"crash reporting: app id {crash.MAppId}, debug {crash.MDebug}, zipped logs {crash.MZipLog}, custom log files {crash.MMaxCustomLogFilesCount}");

var config = UMRemoteConfig.Instance;
config.Init (app);
config.SetDefaults (DefaultsXml);
// With auto update off, fetched values stay pending until ActiveFetchConfig; without that call,
// the second read would still print the default.
config.SetConfigSettings (new RemoteConfigSettings.Builder ().SetAutoUpdateModeEnabled (false).Build ());
config.FetchComplete += (sender, e) => Console.WriteLine ("remote config: fetch complete");
config.ActiveComplete += (sender, e) => Console.WriteLine ("remote config: active complete");
Console.WriteLine ($"remote config: {configKey} = {config.GetConfigValue (configKey)}");
// A fetched configuration arrives from the config service, then is made active.
config.HandlerMessage (0, null, JsonSerializer.Serialize (new Dictionary<string, string> { [configKey] = "fetched " + configKey }));
config.ActiveFetchConfig ();
// After activation this prints "fetched welcome_text".
Console.WriteLine ($"remote config: {configKey} = {config.GetConfigValue (configKey)}");

var pages = PageNameMonitor.Instance;
pages.ActivityResume ("MainActivity");
pages.CustomPageBegin ("Gallery");
// "Gallery" has begun and not ended, so it outranks the resumed activity.
Console.WriteLine ($"page: {pages.CurrenPageName}");
pages.CustomPageEnd ("Gallery");
// With the custom page ended, the current page falls back to "MainActivity".
Console.WriteLine ($"page: {pages.CurrenPageName}");

Console.WriteLine ($"app key: {UMUtils.GetAppkey (app)}, channel: {UMUtils.GetChannel (app)}");
Console.WriteLine ($"MD5 of the app key: {UMUtils.MD5 (appKey)}");
