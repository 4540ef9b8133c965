/*
 * Mirrors the Java class ExitType, which here has a set of named int constants and a no-argument
 * constructor. The constants are C# const fields, so their values are compiled into calling code
 * and are not read from Java at run time; if the Java values change, callers must be rebuilt
 * against updated bindings. Each RegisterAttribute names the matching Java field.
 */
using System;
using Android.Runtime;

namespace Com.UC.Crashsdk.Export {

	[global::Android.Runtime.Register ("com/uc/crashsdk/export/ExitType", DoNotGenerateAcw=true)]
	public class ExitType : global::Java.Lang.Object {

		/// <summary>
		/// Only the constructor and the base class plumbing use this table; the constants need no
		/// JNI access.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/uc/crashsdk/export/ExitType", typeof (global::Com.UC.Crashsdk.Export.ExitType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ExitType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// The values fall in separate numeric bands: 1 to 6, 11 to 16, 97 to 98 and 100 to 107.
		/// Names sharing a prefix stay in one band, for example ANR_, JAVA_ and NATIVE_ in 11 to
		/// 16.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ANR_BACKGROUND_CRASH")]
		public const int AnrBackgroundCrash = (int) 16;

		[global::Android.Runtime.RegisterAttribute ("ANR_FOREGROUND_CRASH")]
		public const int AnrForegroundCrash = (int) 15;

		[global::Android.Runtime.RegisterAttribute ("BACKGROUND_CAUGHT_CRASH")]
		public const int BackgroundCaughtCrash = (int) 3;

		[global::Android.Runtime.RegisterAttribute ("BACKGROUND_UNCAUGHT_CRASH")]
		public const int BackgroundUncaughtCrash = (int) 6;

		[global::Android.Runtime.RegisterAttribute ("FOREGROUND_CAUGHT_CRASH")]
		public const int ForegroundCaughtCrash = (int) 2;

		[global::Android.Runtime.RegisterAttribute ("FOREGROUND_UNCAUGHT_CRASH")]
		public const int ForegroundUncaughtCrash = (int) 5;

		[global::Android.Runtime.RegisterAttribute ("JAVA_BACKGROUND_CRASH")]
		public const int JavaBackgroundCrash = (int) 12;

		[global::Android.Runtime.RegisterAttribute ("JAVA_FOREGROUND_CRASH")]
		public const int JavaForegroundCrash = (int) 11;

		[global::Android.Runtime.RegisterAttribute ("NATIVE_BACKGROUND_CRASH")]
		public const int NativeBackgroundCrash = (int) 14;

		[global::Android.Runtime.RegisterAttribute ("NATIVE_FOREGROUND_CRASH")]
		public const int NativeForegroundCrash = (int) 13;

		/// <summary>
		/// Every constant in this class has a distinct value, so a switch over them has no
		/// duplicate cases and each value maps back to exactly one name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("NORMAL_EXIT")]
		public const int NormalExit = (int) 1;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_BACKGROUND_CRASH")]
		public const int UnexpBackgroundCrash = (int) 98;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_FOREGROUND_CRASH")]
		public const int UnexpForegroundCrash = (int) 97;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_ANR")]
		public const int UnexpReasonAnr = (int) 103;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_EXIT")]
		public const int UnexpReasonExit = (int) 104;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_KILL_PROCESS")]
		public const int UnexpReasonKillProcess = (int) 105;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_LOW_MEMORY")]
		public const int UnexpReasonLowMemory = (int) 107;

		/// <summary>
		/// All eight UNEXP_REASON_ names fill 100 to 107 with no gaps, and no other constant here
		/// falls in that band.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_NONE")]
		public const int UnexpReasonNone = (int) 100;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_PENDING")]
		public const int UnexpReasonPending = (int) 101;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_RESTART")]
		public const int UnexpReasonRestart = (int) 106;

		[global::Android.Runtime.RegisterAttribute ("UNEXP_REASON_UNKNOWN")]
		public const int UnexpReasonUnknown = (int) 102;

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN_GROUND_CAUGHT_CRASH")]
		public const int UnknownGroundCaughtCrash = (int) 4;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uc.crashsdk.export']/class[@name='ExitType']/constructor[@name='ExitType' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ExitType () : base (IntPtr.Zero, JniHandleOwnership.DoNotRegister)
		{
			// Skips creating a Java object when the runtime has already attached one.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V signature selects the no-argument Java constructor; null stands for the
			// empty argument list.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance so the Java constructor can call back
			// into this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
