/*
 * Carries the int constants of the Java interface ICrashClient on an abstract class, CrashClient,
 * whose internal constructor keeps subclasses inside this assembly. CrashClientConsts is
 * registered to the same Java name and marked obsolete with error set to true, so any use of it
 * fails to compile.
 */
using Android.Runtime;

namespace Com.UC.Crashsdk.Export {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uc.crashsdk.export']/interface[@name='ICrashClient']"
	[global::Android.Runtime.Register ("com/uc/crashsdk/export/ICrashClient", DoNotGenerateAcw=true)]
	public abstract class CrashClient : global::Java.Lang.Object {

		/// <summary>
		/// The four event types take the values 1 to 4, and each is a compile-time constant inlined
		/// at call sites.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EVENT_TYPE_ADD_CRASH_STATS")]
		public const int EventTypeAddCrashStats = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("EVENT_TYPE_CLIENT_PROCESS_LOG_GENERATED")]
		public const int EventTypeClientProcessLogGenerated = (int) 4;

		[global::Android.Runtime.RegisterAttribute ("EVENT_TYPE_CRASH_RESTARTING")]
		public const int EventTypeCrashRestarting = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("EVENT_TYPE_LOG_GENERATED")]
		public const int EventTypeLogGenerated = (int) 1;

		internal CrashClient ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/uc/crashsdk/export/ICrashClient", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'CrashClient' type. This type will be removed in a future release.", true)]
	public abstract class CrashClientConsts : CrashClient
	{
		private CrashClientConsts () : base ()
		{
		}
	}
}
