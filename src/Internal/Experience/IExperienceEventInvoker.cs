/*
 * Wraps a Java object that implements IExperienceEvent: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Internal.Experience {

	[global::Android.Runtime.Register ("com/google/android/gms/games/internal/experience/ExperienceEvent", DoNotGenerateAcw=true)]
	internal class IExperienceEventInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Internal.Experience.IExperienceEvent {

		/// <summary>
		/// The ExperienceEvent interface class, resolved once at type initialization. It serves
		/// only the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/internal/experience/ExperienceEvent");
		IntPtr class_ref;

		public IExperienceEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The global ref to the concrete class lets method lookups run later, outside this
			// call. The temporary local ref is deleted so none is left behind per wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Internal.Experience.IExperienceEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Experience.IExperienceEvent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, before construction finishes, a handle whose object does not implement
			// ExperienceEvent, throwing InvalidCastException with both class names.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.internal.experience.ExperienceEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// After the global ref is released, class_ref is set to zero, so repeated disposal
			// does not release it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExperienceEventInvoker); }
		}

		static Delegate cb_getIconImageUrl;
#pragma warning disable 0169
		/// <summary>
		/// The marshalling delegate is made lazily on the first call and cached in the static
		/// field.
		/// </summary>
		static Delegate GetGetIconImageUrlHandler ()
		{
			if (cb_getIconImageUrl == null)
				cb_getIconImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconImageUrl);
			return cb_getIconImageUrl;
		}

		static IntPtr n_GetIconImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			// The Java reference is wrapped without transferring ownership, and the result comes
			// back to Java as a newly created local string.
			global::Android.Gms.Games.Internal.Experience.IExperienceEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Experience.IExperienceEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconImageUrl);
		}
#pragma warning restore 0169

		IntPtr id_getIconImageUrl;
		public unsafe string IconImageUrl {
			get {
				// Looks up the ID on the first read only. TransferLocalRef hands the returned
				// local ref to GetString, which frees it after copying.
				if (id_getIconImageUrl == IntPtr.Zero)
					id_getIconImageUrl = JNIEnv.GetMethodID (class_ref, "getIconImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIconImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
