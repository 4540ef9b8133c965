/*
 * Gives C# code a managed peer for a Java class that it can construct and hold. The class handle
 * is found by its JNI name once and kept in __id. ThresholdClass and ThresholdType report the
 * bounding Java and managed types. The empty constructor builds the Java object through the
 * no-argument "()V" constructor.
 */
using System;
using Android.Runtime;

namespace Com.Umeng.Analytics.Dplus {
	[global::Android.Runtime.Register ("com/umeng/analytics/dplus/UMGuardClassCAnalysis", DoNotGenerateAcw=true)]
	public partial class UMGuardClassCAnalysis : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle. It is zero until the first class_ref read, when FindClass stores the
		/// looked-up value here.
		/// </summary>
		static IntPtr __id;

		internal static IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/umeng/analytics/dplus/UMGuardClassCAnalysis", ref __id);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UMGuardClassCAnalysis); }
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public UMGuardClassCAnalysis ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object exists for this peer, so nothing more is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the type is derived, the Java instance is created for the derived type and
				// then its ()V constructor is run.
				if (GetType () != typeof (UMGuardClassCAnalysis)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				global::System.Console.Error.WriteLine ("warning: empty constructor should not be accessed directly");
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}
	}
}
