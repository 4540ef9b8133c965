// Stand-in for the Java side of com.umeng.commonsdk.framework: envelopes are JSON built from a
// header and a body and written as real files in a folder under the context's files folder;
// build times and imprint properties live in the context's preferences; modules register their
// log-data callbacks by event type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Org.Json;
using BusinessType = com.umeng.commonsdk.framework.UMLogDataProtocol.UMBusinessType;

namespace com.umeng.commonsdk.framework {

	public interface UMLogDataProtocol {
		void removeCacheData (object? obj);
		JSONObject? setupReportData (long time);
		void workEvent (object? obj, int eventType);

		public sealed class UMBusinessType : java.lang.Enum {
			public static readonly UMBusinessType U_APP = new ("U_APP"), U_INTERNAL = new ("U_INTERNAL"), U_ZeroEnv = new ("U_ZeroEnv");

			UMBusinessType (string name) : base (name)
			{
			}

			public static UMBusinessType [] values () => new [] { U_APP, U_INTERNAL, U_ZeroEnv };

			public static UMBusinessType valueOf (string? name) => ValueOf (values (), name);
		}
	}

	public interface UMSenderStateNotify {
		void onConnectionAvailable ();
		void onSenderIdle ();
	}

	public class UMEnvelopeBuild {
		// Placeholder: the real jar's limit is known only to it; the imprint "max_data_space" changes it.
		const string DefaultMaxDataSpace = "5242880";
		static bool sendFlag;
		static int sequence;

		public static bool getTransmissionSendFlag () => sendFlag;

		public static void setTransmissionSendFlag (bool flag) => sendFlag = flag;

		public static JSONObject? buildEnvelopeWithExtHeader (Context context, JSONObject? header, JSONObject? body) => Build (context, header, body, BusinessType.U_APP);

		public static JSONObject? buildZeroEnvelopeWithExtHeader (Context context, JSONObject? header, JSONObject? body) => Build (context, header, body, BusinessType.U_ZeroEnv);

		/// <summary>The envelope is the header (with the app and the time added) and the body, saved as one file.</summary>
		static JSONObject? Build (Context context, JSONObject? header, JSONObject? body, BusinessType type)
		{
			long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			UMFrUtils.SetTime (context, "instant", now);
			if (!isReadyBuild (context, type))
				return null;
			var head = new JSONObject (header?.ToString () ?? "{}").Put ("app", context.PackageName).Put ("version", context.VersionName).Put ("ts", now);
			var envelope = new JSONObject ().Put ("header", head).Put ("body", body == null ? null : new JSONObject (body.ToString ()));
			var name = $"{type}_{now}_{System.Threading.Interlocked.Increment (ref sequence)}";
			if (UMFrUtils.saveEnvelopeFile (context, name, Encoding.UTF8.GetBytes (envelope.ToString ())) != 0)
				return null;
			UMFrUtils.SetTime (context, "successful", now);
			return envelope;
		}

		public static long getLastInstantBuildTime (Context context) => UMFrUtils.getLastInstantBuildTime (context);

		public static long getLastSuccessfulBuildTime (Context context) => UMFrUtils.getLastSuccessfulBuildTime (context);

		public static string? imprintProperty (Context context, string? key, string? defaultValue)
		{
			return key != null && context.GetSharedPreferences ("umeng_imprint").TryGetValue (key, out var value) ? value : defaultValue;
		}

		public static bool isOnline (Context context) => UMFrUtils.isOnline (context);

		/// <summary>Ready while the envelope files leave room under the maximum data space.</summary>
		public static bool isReadyBuild (Context context, BusinessType? type)
		{
			return UMFrUtils.Files (context).Sum (f => new FileInfo (f).Length) < maxDataSpace (context);
		}

		/// <summary>Ready, and no envelope of that business type is waiting.</summary>
		public static bool isReadyBuildNew (Context context, BusinessType? type)
		{
			return isReadyBuild (context, type) && !UMFrUtils.hasEnvelopeFile (context, type);
		}

		/// <summary>Ready for the registered app context, without one of its own.</summary>
		public static bool isReadyBuildStateless ()
		{
			return UMModuleRegister.getAppContext () is Context context && isReadyBuild (context, BusinessType.U_APP);
		}

		public static long maxDataSpace (Context context) => long.Parse (imprintProperty (context, "max_data_space", DefaultMaxDataSpace)!);
	}

	public class UMFrUtils {
		// Placeholders: the folder names of the real jar are known only to it.
		const string EnvelopeFolder = "envelopes", LegacyFolder = "envelopes_legacy", Times = "umeng_envelope_times";

		internal static string [] Files (Context context)
		{
			var dir = getEnvelopeDirPath (context);
			return Directory.Exists (dir) ? Directory.GetFiles (dir).OrderBy (System.IO.File.GetLastWriteTimeUtc).ThenBy (f => f).ToArray () : new string [0];
		}

		internal static void SetTime (Context context, string kind, long time) => context.GetSharedPreferences (Times) [kind] = time.ToString ();

		static long GetTime (Context context, string kind) => context.GetSharedPreferences (Times).TryGetValue (kind, out var t) ? long.Parse (t) : 0;

		public static string getEnvelopeDirPath (Context context) => Path.Combine (context.FilesDir.Path, EnvelopeFolder);

		public static string getLegacyEnvelopeDir (Context context) => Path.Combine (context.FilesDir.Path, LegacyFolder);

		public static int envelopeFileNumber (Context context) => Files (context).Length;

		/// <summary>The oldest envelope file, the next to send.</summary>
		public static Java.IO.File? getEnvelopeFile (Context context) => Files (context).FirstOrDefault () is string f ? new Java.IO.File (f) : null;

		public static bool hasEnvelopeFile (Context context, BusinessType? type) => Files (context).Any (f => Path.GetFileName (f).StartsWith (type + "_"));

		public static bool removeEnvelopeFile (Java.IO.File? file) => file != null && file.Delete ();

		/// <summary>Keeps the newest max envelope files and deletes the older ones.</summary>
		public static void removeRedundantEnvelopeFiles (Context context, int max)
		{
			var files = Files (context);
			foreach (var f in files.Take (files.Length - Math.Max (0, max)))
				System.IO.File.Delete (f);
		}

		/// <summary>0 when the file was written, -1 when there was nothing to write.</summary>
		public static int saveEnvelopeFile (Context context, string? name, byte []? data)
		{
			if (name == null || data == null)
				return -1;
			Directory.CreateDirectory (getEnvelopeDirPath (context));
			System.IO.File.WriteAllBytes (Path.Combine (getEnvelopeDirPath (context), name), data);
			return 0;
		}

		/// <summary>Moves envelopes left in the legacy folder into the envelope folder.</summary>
		public static void syncLegacyEnvelopeIfNeeded (Context context)
		{
			var legacy = getLegacyEnvelopeDir (context);
			if (!Directory.Exists (legacy))
				return;
			Directory.CreateDirectory (getEnvelopeDirPath (context));
			foreach (var f in Directory.GetFiles (legacy))
				System.IO.File.Move (f, Path.Combine (getEnvelopeDirPath (context), Path.GetFileName (f)), true);
			Directory.Delete (legacy, true);
		}

		/// <summary>The bytes of the file at that path, or null when there is none.</summary>
		public static byte []? toByteArray (string path) => System.IO.File.Exists (path) ? System.IO.File.ReadAllBytes (path) : null;

		public static string getCurrentProcessName (Context context) => context.ProcessName;

		/// <summary>The part after ':' of a sub-process name; empty in the main process.</summary>
		public static string getSubProcessName (Context context)
		{
			int colon = context.ProcessName.IndexOf (':');
			return colon < 0 ? "" : context.ProcessName.Substring (colon + 1);
		}

		public static bool isOnline (Context context) => context.NetworkType != null;

		public static long getLastInstantBuildTime (Context context) => GetTime (context, "instant");

		public static long getLastSuccessfulBuildTime (Context context) => GetTime (context, "successful");
	}

	public class UMModuleRegister {
		static Context? appContext;
		static readonly Dictionary<string, UMLogDataProtocol> callbacks = new ();

		public static void registerAppContext (Context? context) => appContext = context;

		public static Context? getAppContext () => appContext;

		/// <summary>Placeholder ranges: event types are grouped by module in blocks of 0x1000
		/// (the process module's own 0x9051 and 0x9052 among them).</summary>
		public static string? eventType2ModuleName (int eventType)
		{
			switch (eventType >> 12) {
			case 0x1: return "analytics";
			case 0x2: return "push";
			case 0x3: return "share";
			case 0x8: return "internal";
			case 0x9: return "process";
			default: return null;
			}
		}

		public static bool registerCallback (int eventType, UMLogDataProtocol? callback)
		{
			if (callback == null || eventType2ModuleName (eventType) is not string module)
				return false;
			lock (callbacks)
				callbacks [module] = callback;
			return true;
		}

		public static UMLogDataProtocol? getCallbackFromModuleName (string? module)
		{
			lock (callbacks)
				return module != null && callbacks.TryGetValue (module, out var callback) ? callback : null;
		}

		internal static KeyValuePair<string, UMLogDataProtocol> [] Callbacks ()
		{
			lock (callbacks)
				return callbacks.ToArray ();
		}
	}
}
