/*
 * Wraps the Java AppContentActionEntityCreator class. The public constructor creates a new Java
 * instance through the no-argument Java constructor, and the protected constructor adopts an
 * existing reference. The class reference and the constructor method ID are looked up lazily and
 * cached in static fields.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Games.AppContent {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.appcontent']/class[@name='AppContentActionEntityCreator']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/appcontent/AppContentActionEntityCreator", DoNotGenerateAcw=true)]
	public class AppContentActionEntityCreator : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read and reuses it afterwards, so the
		/// lookup by name happens once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/appcontent/AppContentActionEntityCreator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppContentActionEntityCreator); }
		}

		protected AppContentActionEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.games.appcontent']/class[@name='AppContentActionEntityCreator']/constructor[@name='AppContentActionEntityCreator']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AppContentActionEntityCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own type and the "()V" signature
				// instead of the cached id_ctor.
				if (GetType () != typeof (AppContentActionEntityCreator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
