// Stand-in for the Java side of com.umeng.analytics: the core protocol (the analytics module's
// log data, and the sender's state), the process event store (one JSON file a process under the
// context's files folder, and a main one whose rows carry ids), and the page monitor.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Android.Content;
using Android.Runtime;
using com.umeng.commonsdk.framework;
using Java.Lang;
using Org.Json;

namespace com.umeng.analytics {

	public class CoreProtocol : UMLogDataProtocol, UMSenderStateNotify {
		static readonly CoreProtocol instance = new ();
		readonly List<object?> pending = new ();
		Context? context;

		public static CoreProtocol getInstance (Context? context)
		{
			instance.context = context;
			return instance;
		}

		/// <summary>An event of the analytics module is kept for the next report; another module's goes to its callback.</summary>
		public void workEvent (object? obj, int eventType)
		{
			var module = UMModuleRegister.eventType2ModuleName (eventType);
			if (module != null && module != "analytics") {
				UMModuleRegister.getCallbackFromModuleName (module)?.workEvent (obj, eventType);
				return;
			}
			lock (pending)
				pending.Add (obj);
		}

		public JSONObject? setupReportData (long time)
		{
			lock (pending) {
				if (pending.Count == 0)
					return null;
				var events = new JSONArray ();
				foreach (var e in pending)
					events.Put (e);
				return new JSONObject ().Put ("ts", time).Put ("events", events);
			}
		}

		public void removeCacheData (object? obj)
		{
			lock (pending)
				pending.Clear ();
		}

		/// <summary>Sending starts: each module's report data (this one's and the registered callbacks')
		/// becomes an envelope, and the module then drops what was sent.</summary>
		public void onConnectionAvailable ()
		{
			UMEnvelopeBuild.setTransmissionSendFlag (true);
			var modules = new [] { new KeyValuePair<string, UMLogDataProtocol> ("analytics", this) }.Concat (UMModuleRegister.Callbacks ());
			foreach (var (module, callback) in modules.DistinctBy (m => m.Value)) {
				var data = callback.setupReportData (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ());
				if (data != null && UMEnvelopeBuild.buildEnvelopeWithExtHeader (context!, new JSONObject ().Put ("module", module), data) != null)
					callback.removeCacheData (data);
			}
		}

		public void onSenderIdle () => UMEnvelopeBuild.setTransmissionSendFlag (false);
	}
}

namespace com.umeng.analytics.process {

	public class UMProcessDBHelper {
		const string Main = "main";
		static readonly object gate = new ();
		readonly Context context;

		UMProcessDBHelper (Context context)
		{
			this.context = context;
		}

		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Context, UMProcessDBHelper> instances = new ();

		public static UMProcessDBHelper getInstance (Context context) => instances.GetValue (context, c => new UMProcessDBHelper (c));

		string Folder => Path.Combine (context.FilesDir.Path, "umeng_process_db");

		string Db (string process) => Path.Combine (Folder, process + ".json");

		JsonArray Read (string process) => File.Exists (Db (process)) ? JsonNode.Parse (File.ReadAllText (Db (process)))!.AsArray () : new JsonArray ();

		void Write (string process, JsonArray rows)
		{
			Directory.CreateDirectory (Folder);
			File.WriteAllText (Db (process), rows.ToJsonString ());
		}

		void InsertMain (string process, IEnumerable<JsonNode?> events)
		{
			var rows = Read (Main);
			int id = rows.Select (r => (int) r! ["id"]!).DefaultIfEmpty (0).Max ();
			foreach (var e in events)
				rows.Add (new JsonObject {
					["id"] = ++id, ["process"] = process, ["ts"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (),
					["version_name"] = context.VersionName, ["version_code"] = context.VersionCode, ["event"] = e?.DeepClone (),
				});
			Write (Main, rows);
		}

		public void createDBByProcess (string process)
		{
			lock (gate)
				if (!File.Exists (Db (process)))
					Write (process, new JsonArray ());
		}

		public void insertEvents (string process, JSONArray? events)
		{
			lock (gate)
				InsertMain (process, events?.node ?? new JsonArray ());
		}

		public void insertEventsInSubProcess (string process, JSONArray? events)
		{
			lock (gate) {
				var rows = Read (process);
				foreach (var e in events?.node ?? new JsonArray ())
					rows.Add (e?.DeepClone ());
				Write (process, rows);
			}
		}

		/// <summary>Moves the events of every sub-process store into the main one.</summary>
		public void processDBToMain ()
		{
			lock (gate) {
				if (!Directory.Exists (Folder))
					return;
				foreach (var file in Directory.GetFiles (Folder, "*.json").Order ()) {
					var process = Path.GetFileNameWithoutExtension (file);
					if (process == Main)
						continue;
					InsertMain (process, Read (process).ToList ());
					File.Delete (file);
				}
			}
		}

		/// <summary>The main events stored up to that time, by process; their ids are added to the list.</summary>
		public JSONObject readMainEvents (long time, Java.Util.IList? ids)
		{
			lock (gate) {
				var result = new JSONObject ();
				foreach (var row in Read (Main).Where (r => (long) r! ["ts"]! <= time)) {
					var process = (string) row! ["process"]!;
					(result.OptJSONArray (process) ?? PutArray (result, process)).Put (Wrap (row ["event"]));
					((JavaList?) ids)?.Add (new Integer ((int) row ["id"]!));
				}
				return result;
			}
		}

		static JSONArray PutArray (JSONObject o, string name)
		{
			o.Put (name, new JSONArray ());
			return o.OptJSONArray (name)!;
		}

		static object? Wrap (JsonNode? node) => node switch {
			JsonObject o => new JSONObject ((JsonObject) o.DeepClone ()),
			JsonArray a => new JSONArray ((JsonArray) a.DeepClone ()),
			JsonValue v => v.TryGetValue<string> (out var s) ? s : v.ToJsonString (),
			_ => null,
		};

		public void deleteMainProcessEventDatasByIds (Java.Util.IList? ids)
		{
			var remove = ((JavaList?) ids)?.items.OfType<Integer> ().Select (i => i.IntValue ()).ToHashSet () ?? new HashSet<int> ();
			lock (gate) {
				var rows = new JsonArray (Read (Main).Where (r => !remove.Contains ((int) r! ["id"]!)).Select (r => r!.DeepClone ()).ToArray ());
				Write (Main, rows);
			}
		}

		/// <summary>The app version stored with the main event of that id, or null.</summary>
		public JSONObject? readVersionInfoFromColumId (Integer? id)
		{
			lock (gate) {
				var row = Read (Main).FirstOrDefault (r => id != null && (int) r! ["id"]! == id.IntValue ());
				if (row == null)
					return null;
				return new JSONObject ().Put ("version_name", (string?) row ["version_name"]).Put ("version_code", (int) row ["version_code"]!);
			}
		}
	}

	public class UMProcessDBDatasSender : UMLogDataProtocol {
		public const int UM_PROCESS_EVENT_KEY = 36945;
		public const int UM_PROCESS_CONSTRUCTMESSAGE = 36946;
		static readonly UMProcessDBDatasSender instance = new ();
		readonly JavaList reported = new ();
		Context? context;

		public static UMProcessDBDatasSender getInstance (Context? context)
		{
			instance.context = context;
			return instance;
		}

		UMProcessDBHelper Db => UMProcessDBHelper.getInstance (context!);

		/// <summary>Events of this sub-process are stored in its own store; the construct message moves them all to the main one.</summary>
		public void workEvent (object? obj, int eventType)
		{
			if (eventType == UM_PROCESS_EVENT_KEY)
				Db.insertEventsInSubProcess (UMFrUtils.getSubProcessName (context!), obj as JSONArray);
			else if (eventType == UM_PROCESS_CONSTRUCTMESSAGE)
				Db.processDBToMain ();
		}

		public JSONObject? setupReportData (long time)
		{
			reported.Clear ();
			var events = Db.readMainEvents (time, reported);
			return events.Length () == 0 ? null : events;
		}

		/// <summary>The main events of the last report were sent: they are deleted.</summary>
		public void removeCacheData (object? obj)
		{
			Db.deleteMainProcessEventDatasByIds (reported);
			reported.Clear ();
		}
	}

	public class DBFileTraversalUtil {
	}
}

namespace com.umeng.analytics.vshelper {

	/// <summary>The current page: the last custom page begun and not ended, else the resumed activity.</summary>
	public class PageNameMonitor {
		static readonly PageNameMonitor instance = new ();
		readonly List<string> custom = new ();
		string? activity;

		public static PageNameMonitor getInstance () => instance;

		public void activityResume (string? name) => activity = name;

		public void activityPause (string? name)
		{
			if (activity == name)
				activity = null;
		}

		public void customPageBegin (string? name)
		{
			if (name != null)
				custom.Add (name);
		}

		public void customPageEnd (string? name)
		{
			int i = name == null ? -1 : custom.LastIndexOf (name);
			if (i >= 0)
				custom.RemoveAt (i);
		}

		public string? getCurrenPageName () => custom.Count > 0 ? custom [^1] : activity;
	}
}

namespace com.umeng.analytics.dplus {

	public class UMGuardClassBAnalysis {
	}

	public class UMGuardClassCAnalysis {
	}
}
