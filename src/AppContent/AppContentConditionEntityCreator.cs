/*
 * Wraps the Java AppContentConditionEntityCreator class. The public constructor makes a new Java
 * object through the no-argument constructor, while the protected constructor takes over an
 * existing reference. The class and constructor lookups are cached statically.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Games.AppContent {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.appcontent']/class[@name='AppContentConditionEntityCreator']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/appcontent/AppContentConditionEntityCreator", DoNotGenerateAcw=true)]
	public class AppContentConditionEntityCreator : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by name on first use and caches the result in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/appcontent/AppContentConditionEntityCreator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppContentConditionEntityCreator); }
		}

		/// <summary>
		/// Wraps an existing Java reference under the given ownership mode, without creating a new
		/// Java object.
		/// </summary>
		protected AppContentConditionEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.games.appcontent']/class[@name='AppContentConditionEntityCreator']/constructor[@name='AppContentConditionEntityCreator']"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AppContentConditionEntityCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves the object alone when a Java handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass instance is created through its own runtime type; only the exact
				// class uses class_ref and id_ctor.
				if (GetType () != typeof (AppContentConditionEntityCreator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Starts at IntPtr.Zero and is filled on the first direct construction.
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
