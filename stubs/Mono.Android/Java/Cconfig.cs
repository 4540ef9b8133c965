// Stand-in for the Java side of com.umeng.cconfig (remote configuration). No server exists: a
// message handed to handlerMessage carries the fetched values (a JSON object), which wait in the
// context's preferences until activeFetchConfig makes them the active ones; a listener hears of
// each step. Defaults come from the context's XML resource (<entry><key/><value/></entry> items).
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using Android.Content;
using com.umeng.cconfig.listener;
using Java.Util.Regex;

namespace com.umeng.cconfig {

	public class UMRemoteConfig {
		// Placeholders: what the real jar keeps in these two fields is known only to it.
		public static Pattern? a = Pattern.Compile ("[A-Za-z0-9_.-]+");
		public static bool b;

		const string Fetched = "umeng_cconfig_fetched";
		const string Active = "umeng_cconfig_active";
		static readonly UMRemoteConfig instance = new ();
		readonly Dictionary<string, string> defaults = new ();
		Context? context;
		RemoteConfigSettings? settings;
		OnConfigStatusChangedListener? listener;

		public static UMRemoteConfig getInstance () => instance;

		public void init (Context? context) => this.context = context;

		public void setDefaults (int xmlResId)
		{
			var xml = XDocument.Parse (context!.XmlResources [xmlResId]);
			foreach (var entry in xml.Descendants ("entry"))
				defaults [(string) entry.Element ("key")!] = (string) entry.Element ("value")!;
		}

		public void setConfigSettings (RemoteConfigSettings? settings) => this.settings = settings;

		public void setOnNewConfigfecthed (OnConfigStatusChangedListener? listener) => this.listener = listener;

		public string? getConfigValue (string? key)
		{
			if (key == null)
				return null;
			if (context != null && context.GetSharedPreferences (Active).TryGetValue (key, out var value))
				return value;
			return defaults.TryGetValue (key, out value) ? value : null;
		}

		/// <summary>The fetched values become the active ones.</summary>
		public void activeFetchConfig ()
		{
			var fetched = context!.GetSharedPreferences (Fetched);
			var active = context.GetSharedPreferences (Active);
			foreach (var pair in fetched.ToList ())
				active [pair.Key] = pair.Value;
			fetched.Clear ();
			listener?.onActiveComplete ();
		}

		/// <summary>A message of the config service: the text is the fetched configuration; the
		/// service's own message code and object mean nothing to the stand-in.</summary>
		public void handlerMessage (int what, object? obj, string? text)
		{
			if (text == null)
				return;
			var fetched = context!.GetSharedPreferences (Fetched);
			foreach (var p in JsonDocument.Parse (text).RootElement.EnumerateObject ())
				fetched [p.Name] = p.Value.ValueKind == JsonValueKind.String ? p.Value.GetString ()! : p.Value.GetRawText ();
			listener?.onFetchComplete ();
			if (settings?.isAutoUpdateModeEnabled () == true)
				activeFetchConfig ();
		}
	}

	public class RemoteConfigSettings {
		readonly bool autoUpdate;

		RemoteConfigSettings (bool autoUpdate)
		{
			this.autoUpdate = autoUpdate;
		}

		public bool isAutoUpdateModeEnabled () => autoUpdate;

		public class Builder {
			bool autoUpdate;

			public Builder setAutoUpdateModeEnabled (bool enabled)
			{
				autoUpdate = enabled;
				return this;
			}

			public RemoteConfigSettings build () => new RemoteConfigSettings (autoUpdate);
		}
	}
}
