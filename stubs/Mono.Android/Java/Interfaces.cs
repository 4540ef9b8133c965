// Stand-in for the Java interfaces of the bound jars that Java code implements or calls: a
// caller's managed listener is seen from the Java side through them.
using Java.IO;

namespace com.umeng.cconfig.listener {
	public interface OnConfigStatusChangedListener {
		void onActiveComplete ();
		void onFetchComplete ();
	}
}

namespace com.umeng.common {
	public interface ISysListener {
		void onAppPause ();
		void onAppResume ();
	}
}

namespace com.umeng.commonsdk.debug {
	public interface UInterface {
		void log (string? tag, string? message);
	}
}

namespace com.umeng.commonsdk.listener {
	public interface OnGetOaidListener {
		void onGetOaid (string? oaid);
	}
}

namespace com.umeng.commonsdk.statistics.@internal {
	public interface UMImprintChangeCallback {
		void onImprintValueChanged (string? key, string? value);
	}

	public interface UMImprintPreProcessCallback {
		bool onPreProcessImprintKey (string? key, string? value);
	}
}

namespace com.umeng.commonsdk.utils {
	public interface FileLockCallback {
		bool onFileLock (File? file, int type);
		bool onFileLock (string? path);
		bool onFileLock (string? path, object? obj);
	}

	public interface onMessageSendListener {
		void onMessageSend ();
	}
}
