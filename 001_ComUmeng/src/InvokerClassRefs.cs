using System;
using Android.Runtime;

/// <summary>
/// The other part of the invokers that cache their method ids: __id_class caches the interface's
/// class for FindClass, and class_ref is the class of the Java object the invoker wraps, taken
/// once as a global reference, so that each method resolves against that object's class.
/// </summary>
static class __InvokerClassRef {
	internal static IntPtr Get (IntPtr handle, ref IntPtr class_ref)
	{
		if (class_ref == IntPtr.Zero) {
			IntPtr local_ref = JNIEnv.GetObjectClass (handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		return class_ref;
	}
}

namespace Com.Umeng.Common {
	internal partial class ISysListenerInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Debug {
	internal partial class IUInterfaceInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Listener {
	internal partial class IOnGetOaidListenerInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	internal partial class IUMImprintChangeCallbackInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Statistics.Internal {
	internal partial class IUMImprintPreProcessCallbackInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Utils {
	internal partial class IFileLockCallbackInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}

namespace Com.Umeng.Commonsdk.Utils {
	internal partial class IOnMessageSendListenerInvoker {
		static IntPtr __id_class;
		IntPtr __class_ref;
		IntPtr class_ref => __InvokerClassRef.Get (Handle, ref __class_ref);
	}
}
