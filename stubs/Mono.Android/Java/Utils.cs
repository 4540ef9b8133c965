// Stand-in for the Java side of com.umeng.commonsdk's utilities, internal agents and statistics:
// digests are computed for real; package, manifest and device facts come from the context's
// description, or from this machine where it has the fact (CPU, locale, MAC, storage); app key,
// channel, ids and what the agents are given live in the context's preferences.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;
using Java.Util;
using Javax.Microedition.Khronos.Opengles;

namespace com.umeng.commonsdk.utils {

	public class UMUtils {
		public const string MOBILE_NETWORK = "2G/3G", UNKNOW = "", WIFI = "Wi-Fi";
		const string Common = "umeng_common", MultiProcess = "umeng_multi_process";

		static string? Get (Context context, string key, string file = Common) => context.GetSharedPreferences (file).TryGetValue (key, out var v) ? v : null;

		static void Set (Context context, string key, string? value, string file = Common)
		{
			if (value == null)
				context.GetSharedPreferences (file).Remove (key);
			else
				context.GetSharedPreferences (file) [key] = value;
		}

		static string Hex (byte [] digest, string separator = "") => string.Join (separator, digest.Select (b => b.ToString ("x2")));

		// Digests

		public static string? MD5 (string? text) => text == null ? null : Hex (System.Security.Cryptography.MD5.HashData (Encoding.UTF8.GetBytes (text)));

		public static string? encryptBySHA1 (string? text) => text == null ? null : Hex (SHA1.HashData (Encoding.UTF8.GetBytes (text)));

		public static string? getFileMD5 (Java.IO.File? file) => file != null && File.Exists (file.Path) ? Hex (System.Security.Cryptography.MD5.HashData (File.ReadAllBytes (file.Path))) : null;

		public static string? getAppMD5Signature (Context context) => context.SigningCertificate is byte [] c ? Hex (System.Security.Cryptography.MD5.HashData (c), ":").ToUpperInvariant () : null;

		public static string? getAppSHA1Key (Context context) => context.SigningCertificate is byte [] c ? Hex (SHA1.HashData (c), ":").ToUpperInvariant () : null;

		/// <summary>The key hash: the certificate's SHA-1 in Base64.</summary>
		public static string? getAppHashKey (Context context) => context.SigningCertificate is byte [] c ? Convert.ToBase64String (SHA1.HashData (c)) : null;

		// Package facts

		public static string? getAppName (Context context) => context.Label;

		public static string getAppVersionCode (Context context) => context.VersionCode.ToString ();

		public static string getAppVersionName (Context context) => context.VersionName;

		public static string? getAppVersinoCode (Context context, string? packageName)
		{
			if (packageName == context.PackageName)
				return getAppVersionCode (context);
			return packageName != null && context.InstalledPackages.TryGetValue (packageName, out var v) ? v.Code.ToString () : null;
		}

		public static string? getAppVersionName (Context context, string? packageName)
		{
			if (packageName == context.PackageName)
				return getAppVersionName (context);
			return packageName != null && context.InstalledPackages.TryGetValue (packageName, out var v) ? v.Name : null;
		}

		public static int getTargetSdkVersion (Context context) => context.TargetSdkVersion;

		public static bool isDebug (Context context) => context.Debuggable;

		public static bool isApplication (Context context) => context is Application;

		public static bool isMainProgress (Context context) => context.ProcessName == context.PackageName;

		// Manifest checks

		public static bool checkPermission (Context context, string? permission) => permission != null && context.Permissions.Contains (permission);

		public static bool checkMetaData (Context context, string? name) => name != null && context.MetaData.ContainsKey (name);

		public static bool checkAndroidManifest (Context context, string? className) => className != null && context.Components.Contains (className);

		public static bool checkIntentFilterData (Context context, string? data) => data != null && context.IntentFilterData.Contains (data);

		public static bool checkResource (Context context, string? name, string? type) => context.ResourceNames.Contains (type + "/" + name);

		public static bool checkPath (string? path) => path != null && (File.Exists (path) || Directory.Exists (path));

		// App key and channel: what was set, else the manifest's meta-data

		public static void setAppkey (Context context, string? key) => Set (context, "appkey", key);

		public static string? getAppkey (Context context) => Get (context, "appkey") ?? getAppkeyByXML (context);

		public static string? getAppkeyByXML (Context context) => context.MetaData.TryGetValue ("UMENG_APPKEY", out var v) ? v.Trim () : null;

		public static void setLastAppkey (Context context, string? key) => Set (context, "last_appkey", key);

		public static string? getLastAppkey (Context context) => Get (context, "last_appkey");

		public static void setChannel (Context context, string? channel) => Set (context, "channel", channel);

		public static string? getChannel (Context context) => Get (context, "channel") ?? getChannelByXML (context);

		public static string? getChannelByXML (Context context) => context.MetaData.TryGetValue ("UMENG_CHANNEL", out var v) ? v.Trim () : null;

		public static void setMultiProcessSP (Context context, string? key, string? value)
		{
			if (key != null)
				Set (context, key, value, MultiProcess);
		}

		public static string? getMultiProcessSP (Context context, string? key) => key == null ? null : Get (context, key, MultiProcess);

		// Ids: generated ones are kept; the others are what the SDK stored before, or null

		public static void setUUIDForZid (Context context) => Set (context, "zid_uuid", Guid.NewGuid ().ToString ());

		public static string? getUUIDForZid (Context context) => Get (context, "zid_uuid");

		public static string getUTDID (Context context)
		{
			var id = Get (context, "utdid") ?? Convert.ToBase64String (RandomNumberGenerator.GetBytes (18));
			Set (context, "utdid", id);
			return id;
		}

		public static string? getUMId (Context context) => Get (context, "umid");

		public static string? getDeviceToken (Context context) => Get (context, "device_token");

		public static string? getUmengToken (Context context) => Get (context, "umeng_token");

		public static string? getZData (Context context) => Get (context, "zdata");

		public static long getZDataRequestTime (Context context) => long.TryParse (Get (context, "zdata_time"), out var t) ? t : 0;

		public static string? getOaidRequiredTime (Context context) => Get (context, "oaid_time");

		// The device

		public static string getCPU ()
		{
			var line = File.Exists ("/proc/cpuinfo") ? File.ReadLines ("/proc/cpuinfo").FirstOrDefault (l => l.StartsWith ("model name") || l.StartsWith ("Hardware")) : null;
			return line?.Substring (line.IndexOf (':') + 1).Trim () ?? System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString ();
		}

		/// <summary>The GL vendor and renderer, or null without a GL context.</summary>
		public static string []? getGPU (IGL10? gl) => gl == null ? null : new [] { gl.GlGetString (IGL10.GlVendor) ?? "", gl.GlGetString (IGL10.GlRenderer) ?? "" };

		public static Properties getBuildProp ()
		{
			var props = new Properties ();
			// On Android these keys hold the platform's release string, the device model and its
			// CPU ABI; here they come from this machine's OS version, host name and process
			// architecture, and no other key is set, so GetProperty gives null for any other name.
			props.SetProperty ("ro.build.version.release", Environment.OSVersion.Version.ToString ());
			props.SetProperty ("ro.product.model", Environment.MachineName);
			props.SetProperty ("ro.product.cpu.abi", System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString ().ToLowerInvariant ());
			return props;
		}

		/// <summary>"Tablet" when the smallest side is at least 600 density-independent pixels.</summary>
		public static string getDeviceType (Context context) => Math.Min (context.DisplayWidth, context.DisplayHeight) / context.Density >= 600 ? "Tablet" : "Phone";

		public static string getDisplayResolution (Context context) => context.DisplayWidth + "*" + context.DisplayHeight;

		/// <summary>Only with the phone-state permission.</summary>
		public static string? getImsi (Context context) => checkPermission (context, "android.permission.READ_PHONE_STATE") ? context.Imsi : null;

		public static string? getMac (Context context)
		{
			var nic = NetworkInterface.GetAllNetworkInterfaces ().FirstOrDefault (n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress ().GetAddressBytes ().Length == 6);
			return nic == null ? null : Hex (nic.GetPhysicalAddress ().GetAddressBytes (), ":");
		}

		/// <summary>The kind of network and its type: Wi-Fi, a mobile network, or unknown when offline.</summary>
		public static string [] getNetworkAccessMode (Context context)
		{
			if (context.NetworkType == null)
				return new [] { UNKNOW, UNKNOW };
			return context.NetworkType.Equals ("wifi", StringComparison.OrdinalIgnoreCase) ? new [] { WIFI, UNKNOW } : new [] { MOBILE_NETWORK, context.NetworkType };
		}

		public static string? getOperator (Context context) => context.SimOperator;

		public static string? getRegisteredOperator (Context context) => context.NetworkOperator;

		public static string? getNetworkOperatorName (Context context) => context.NetworkOperatorName;

		public static string? getSubOSName (Context context) => context.SubOSName;

		public static string? getSubOSVersion (Context context) => context.SubOSVersion;

		public static Locale getLocale (Context context) => new Locale (System.Globalization.CultureInfo.CurrentCulture);

		/// <summary>Whether this machine's external-storage stand-in, the user's home folder, takes a file.</summary>
		public static bool isSdCardWrittenable ()
		{
			try {
				var probe = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".sdcard-probe-" + Guid.NewGuid ().ToString ("N"));
				File.WriteAllText (probe, "");
				File.Delete (probe);
				return true;
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				return false;
			}
		}
	}
}

namespace com.umeng.commonsdk.@internal.utils {

	public class InfoPreferenceAgent {
		public static void saveUA (Context context, string? ua) => Agents.Keep (context, "ua", ua);
	}

	public class UMInternalUtilsAgent {
		public static void saveBattery (Context context, string? battery) => Agents.Keep (context, "battery", battery);

		public static void saveBaseStationStrength (Context context, string? strength) => Agents.Keep (context, "base_station_strength", strength);
	}

	public class ApplicationLayerUtilAgent {
		/// <summary>Wi-Fi went on or off: the network the context is on now is kept.</summary>
		public static void wifiChange (Context context) => Agents.Keep (context, "network", context.NetworkType ?? "");
	}

	static class Agents {
		public static void Keep (Context context, string key, string? value) => context.GetSharedPreferences ("umeng_internal") [key] = value ?? "";
	}
}

namespace com.umeng.commonsdk.@internal.crash {

	public class UMCrashManager {
		/// <summary>The crash is written to a log file of its own under the files folder.</summary>
		public static void reportCrash (Context context, Java.Lang.Throwable? crash)
		{
			if (crash == null)
				return;
			var folder = Path.Combine (context.FilesDir.Path, "umeng_crash");
			Directory.CreateDirectory (folder);
			File.WriteAllText (Path.Combine (folder, $"crash_{DateTime.UtcNow.Ticks}.log"), crash.ToString ());
		}
	}
}

namespace com.umeng.commonsdk.statistics {

	public class AnalyticsConstants {
		// Placeholders: the real jar's values are known only to it.
		public static string []? APPLOG_URL_LIST = { "http://localhost/applog", "http://localhost/applog2" };
		public static bool CHECK_DEVICE = true, SUB_PROCESS_EVENT, UM_DEBUG;
		static int deviceType = 1;

		public static int getDeviceType () => deviceType;

		public static void setDeviceType (int type) => deviceType = type;
	}

	public class SdkVersion {
		// Placeholder for the real jar's value.
		public static int SDK_TYPE;
	}

	public class UMServerURL {
		// Placeholders on this machine: the real servers are not reached.
		public static string DEFAULT_URL = "http://localhost/", SECONDARY_URL = "http://localhost/secondary/",
			OVERSEA_DEFAULT_URL = "http://localhost/oversea/", OVERSEA_SECONDARY_URL = "http://localhost/oversea-secondary/",
			ZCFG_PATH = "zcfg";
	}

	public class UMErrorCode {
	}
}

namespace com.umeng.commonsdk.statistics.proto {

	/// <summary>The constants' values are placeholders for the real jar's.</summary>
	public sealed class Gender : java.lang.Enum {
		public static readonly Gender MALE = new ("MALE", 0), FEMALE = new ("FEMALE", 1), UNKNOWN = new ("UNKNOWN", 2);
		readonly int value;

		Gender (string name, int value) : base (name)
		{
			this.value = value;
		}

		public int getValue () => value;

		public static Gender [] values () => new [] { MALE, FEMALE, UNKNOWN };

		public static Gender valueOf (string? name) => ValueOf (values (), name);

		public static Gender? findByValue (int value) => values ().FirstOrDefault (g => g.value == value);
	}
}
