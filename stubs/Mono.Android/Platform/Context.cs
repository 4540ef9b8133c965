// Stand-in for Android's Context: the host app as the bound jars see it (package, manifest
// meta-data, XML resources, shared preferences, its files folder). Application is the concrete
// context a host or a test creates and describes.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		readonly Dictionary<string, Dictionary<string, string>> preferences = new ();

		protected Context (string packageName, string filesDir)
		{
			PackageName = packageName;
			ProcessName = packageName;
			FilesDir = new Java.IO.File (filesDir);
		}

		public string PackageName { get; }

		/// <summary>The process the app runs in; a sub-process is named "package:name".</summary>
		public string ProcessName { get; set; }

		public string VersionName { get; set; } = "1.0";

		public int VersionCode { get; set; } = 1;

		/// <summary>The active network ("wifi", "4G", ...), or null when the device is offline.</summary>
		public string? NetworkType { get; set; }

		public Java.IO.File FilesDir { get; }

		/// <summary>The app's label.</summary>
		public string? Label { get; set; }

		public int TargetSdkVersion { get; set; } = 30;

		public bool Debuggable { get; set; }

		/// <summary>The bytes of the certificate the app is signed with.</summary>
		public byte []? SigningCertificate { get; set; }

		/// <summary>The manifest: meta-data, requested permissions, components (class names), intent-filter data.</summary>
		public IDictionary<string, string> MetaData { get; } = new Dictionary<string, string> ();
		public ISet<string> Permissions { get; } = new HashSet<string> ();
		public ISet<string> Components { get; } = new HashSet<string> ();
		public ISet<string> IntentFilterData { get; } = new HashSet<string> ();

		/// <summary>Resource names as "type/name".</summary>
		public ISet<string> ResourceNames { get; } = new HashSet<string> ();

		/// <summary>Other packages installed on the device, with their version name and code.</summary>
		public IDictionary<string, (string Name, int Code)> InstalledPackages { get; } = new Dictionary<string, (string, int)> ();

		// The device, as a host or a test describes it.
		public int DisplayWidth { get; set; } = 1080;
		public int DisplayHeight { get; set; } = 1920;
		public float Density { get; set; } = 3;
		public string? Imsi { get; set; }
		public string? SimOperator { get; set; }
		public string? NetworkOperator { get; set; }
		public string? NetworkOperatorName { get; set; }
		public string? SubOSName { get; set; }
		public string? SubOSVersion { get; set; }

		/// <summary>XML resources by resource id, as their text.</summary>
		public IDictionary<int, string> XmlResources { get; } = new Dictionary<int, string> ();

		/// <summary>One live preferences file, key to value, made on first use.</summary>
		public IDictionary<string, string> GetSharedPreferences (string name)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var values))
					preferences [name] = values = new Dictionary<string, string> ();
				return values;
			}
		}
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context {
		/// <summary>A host app; its files folder is a new folder under the machine's temp folder.</summary>
		public Application (string packageName)
			: base (packageName, System.IO.Path.Combine (System.IO.Path.GetTempPath (), packageName, Guid.NewGuid ().ToString ("N"), "files"))
		{
		}
	}
}
