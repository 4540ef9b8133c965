// The test host's own Java code (a namespace spelled as a Java package is Java-side to the
// stand-in runtime): Java implementations of the bound callback interfaces.
namespace picture.app.tests;

public class PrefixLock : com.umeng.commonsdk.utils.FileLockCallback
{
	public bool onFileLock (Java.IO.File? file, int type) => type > 0 && file != null && file.Path.StartsWith ("/data/");
	public bool onFileLock (string? path) => path != null && path.StartsWith ("/data/");
	public bool onFileLock (string? path, object? obj) => obj != null && onFileLock (path);
}

public class KeyFilter : com.umeng.commonsdk.statistics.@internal.UMImprintPreProcessCallback
{
	public bool onPreProcessImprintKey (string? key, string? value) => key != null && key != "";
}

/// <summary>A log-data protocol written in Java: counts the events it is given until its data is removed.</summary>
public class CountingProtocol : com.umeng.commonsdk.framework.UMLogDataProtocol
{
	int count;

	public void workEvent (object? obj, int eventType) => count++;
	public Org.Json.JSONObject? setupReportData (long time) => new Org.Json.JSONObject ().Put ("count", count).Put ("time", time);
	public void removeCacheData (object? obj) => count = 0;
}

/// <summary>Java implementations of the void callback interfaces, noting each call.</summary>
public class EverythingInJava : com.umeng.common.ISysListener, com.umeng.commonsdk.debug.UInterface, com.umeng.commonsdk.listener.OnGetOaidListener,
	com.umeng.commonsdk.statistics.@internal.UMImprintChangeCallback, com.umeng.commonsdk.utils.onMessageSendListener, com.umeng.commonsdk.framework.UMSenderStateNotify
{
	public static readonly List<string> Calls = new ();

	public void onAppPause () => Calls.Add ("pause");
	public void onAppResume () => Calls.Add ("resume");
	public void log (string? tag, string? message) => Calls.Add ($"log {tag} {message}");
	public void onGetOaid (string? oaid) => Calls.Add ("oaid " + oaid);
	public void onImprintValueChanged (string? key, string? value) => Calls.Add ($"imprint {key} {value}");
	public void onMessageSend () => Calls.Add ("sent");
	public void onConnectionAvailable () => Calls.Add ("online");
	public void onSenderIdle () => Calls.Add ("idle");
}
