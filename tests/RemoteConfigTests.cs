/*
 * Drives the process-wide remote-config object through fetch and activate. Each test first
 * re-initialises the shared instance from a fresh application that carries XML defaults. It then
 * feeds fetched JSON through HandlerMessage and checks what GetConfigValue returns and which
 * events or listener calls fire. Fetched values stay hidden until ActiveFetchConfig, unless
 * auto-update is on.
 */
using Android.App;
using Com.Umeng.Cconfig;
using Com.Umeng.Cconfig.Listener;
using Xunit;

namespace Picture.App.AndroidLibrary.Tests;

/// <summary>UMRemoteConfig is one object for the process, so its tests run one after another here.</summary>
public class RemoteConfigTests
{
	const int DefaultsXml = 0x7f140001;

	/// <summary>
	/// Every test calls this first because the instance is shared. The defaults resource is
	/// registered on the application before SetDefaults loads it. The second entry has an empty
	/// key, which the null-key test reads back as "blank".
	/// </summary>
	static UMRemoteConfig Configured (bool autoUpdate = false)
	{
		var app = new Application ("com.example.config");
		app.XmlResources [DefaultsXml] = "<defaultsMap><entry><key>color</key><value>red</value></entry>"
			+ "<entry><key></key><value>blank</value></entry></defaultsMap>";
		var config = UMRemoteConfig.Instance;
		config.Init (app);
		config.SetDefaults (DefaultsXml);
		config.SetConfigSettings (new RemoteConfigSettings.Builder ().SetAutoUpdateModeEnabled (autoUpdate).Build ());
		return config;
	}

	class Listener : Java.Lang.Object, IOnConfigStatusChangedListener
	{
		public readonly List<string> Calls = new ();
		public void OnActiveComplete () => Calls.Add ("active");
		public void OnFetchComplete () => Calls.Add ("fetch");
	}

	[Fact]
	public void DefaultsFetchAndActivateReachTheEvents ()
	{
		var config = Configured ();
		Assert.Same (config, UMRemoteConfig.Instance);
		Assert.Equal ("red", config.GetConfigValue ("color"));
		var events = new List<string> ();
		EventHandler fetched = (s, e) => events.Add (s == config ? "fetch" : "wrong sender");
		EventHandler activated = (s, e) => events.Add ("active");
		config.FetchComplete += fetched;
		config.ActiveComplete += activated;

		// Message code 1 with a JSON body acts as a completed fetch: it raises FetchComplete, but
		// with auto-update off the old value stays until activation.
		config.HandlerMessage (1, null, "{\"color\":\"blue\",\"size\":3}");
		Assert.Equal ("red", config.GetConfigValue ("color"));
		config.ActiveFetchConfig ();
		Assert.Equal ("blue", config.GetConfigValue ("color"));
		Assert.Equal ("3", config.GetConfigValue ("size"));
		Assert.Equal (new [] { "fetch", "active" }, events);

		config.FetchComplete -= fetched;
		config.ActiveComplete -= activated;
		config.HandlerMessage (1, null, "{\"color\":\"green\"}");
		config.ActiveFetchConfig ();
		Assert.Equal ("green", config.GetConfigValue ("color"));
		// With both handlers removed, the second fetch and activate add nothing, so the list still
		// holds two entries.
		Assert.Equal (2, events.Count);

		UMRemoteConfig.B = true;
		Assert.True (UMRemoteConfig.B);
		Assert.True (UMRemoteConfig.A.Matches ("a.b_c-1"));
	}

	[Fact]
	public void AutoUpdateSettingActivatesOnFetch ()
	{
		var config = Configured (autoUpdate: true);
		Assert.True (new RemoteConfigSettings.Builder ().SetAutoUpdateModeEnabled (true).Build ().IsAutoUpdateModeEnabled);
		var events = new List<string> ();
		EventHandler activated = (s, e) => events.Add ("active");
		config.ActiveComplete += activated;
		// With auto-update on, the fetch alone activates the value and raises ActiveComplete,
		// without calling ActiveFetchConfig.
		config.HandlerMessage (1, null, "{\"color\":\"teal\"}");
		config.ActiveComplete -= activated;
		Assert.Equal ("teal", config.GetConfigValue ("color"));
		Assert.Equal (new [] { "active" }, events);
	}

	[Fact]
	public void NullKeyAndNullListenerReachJavaAsNull ()
	{
		var config = Configured ();
		Assert.Equal ("blank", config.GetConfigValue (""));
		// An empty key finds the empty-keyed default, while a null key returns null.
		Assert.Null (config.GetConfigValue (null));

		var mine = new Listener ();
		config.SetOnNewConfigfecthed (mine);
		config.HandlerMessage (1, null, "{}");
		config.ActiveFetchConfig ();
		Assert.Equal (new [] { "fetch", "active" }, mine.Calls);
		// Clearing the listener with null stops its calls, so the later fetch leaves the count at
		// two.
		config.SetOnNewConfigfecthed (null);
		config.HandlerMessage (1, null, "{}");
		Assert.Equal (2, mine.Calls.Count);
	}

	[Fact]
	public void ListenerStaysUntilTheLastHandlerGoes ()
	{
		var config = Configured ();
		int fetches = 0, actives = 0;
		EventHandler fetched = (s, e) => fetches++;
		EventHandler activated = (s, e) => actives++;
		config.FetchComplete += fetched;
		config.ActiveComplete += activated;
		// Only the fetch handler is removed here, so actives rises while fetches stays zero; once
		// the last handler is gone, neither count moves.
		config.FetchComplete -= fetched;
		config.HandlerMessage (1, null, "{}");
		config.ActiveFetchConfig ();
		Assert.Equal ((0, 1), (fetches, actives));

		config.ActiveComplete -= activated;
		config.HandlerMessage (1, null, "{}");
		config.ActiveFetchConfig ();
		Assert.Equal ((0, 1), (fetches, actives));
	}
}
