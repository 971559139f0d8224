/*
 * Wraps a Java object that implements IAchievementsLoadAchievementsResult: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	/// <summary>
	/// The runtime builds this wrapper around a Java object that implements the interface, and
	/// managed calls are forwarded to it. The n_ callbacks go the other way: they take a Java
	/// handle and read the property from the managed implementation found for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult", DoNotGenerateAcw=true)]
	internal class IAchievementsLoadAchievementsResultInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResult {

		/// <summary>
		/// Reference to the interface class itself. It is resolved once for the type and used only
		/// by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be any
		/// implementing class. For this reason the method IDs below are per-instance fields and not
		/// static ones.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before any wrapper state or class reference is created.
		/// </summary>
		public IAchievementsLoadAchievementsResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current native
			// frame. It is promoted to a global reference so it can outlive this call, and the
			// local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Resolves a handle to its managed IAchievementsLoadAchievementsResult through the runtime
		/// lookup and passes the caller's transfer value on unchanged.
		/// </summary>
		public static global::Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResult> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle does
		/// not implement the interface. Otherwise it returns the handle unchanged so it can feed
		/// the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements.LoadAchievementsResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make Dispose idempotent, so a second call never
			// deletes the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the object's own class rather than the interface, matching the class_ref against
		/// which the method IDs were looked up.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAchievementsLoadAchievementsResultInvoker); }
		}

		/// <summary>
		/// Native-callable delegate for getAchievements going from Java into managed code. It is
		/// created on the first request and then reused.
		/// </summary>
		static Delegate cb_getAchievements;
#pragma warning disable 0169
		static Delegate GetGetAchievementsHandler ()
		{
			if (cb_getAchievements == null)
				cb_getAchievements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievements);
			return cb_getAchievements;
		}

		static IntPtr n_GetAchievements (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller owns native__this; the managed peer
			// found here must not free it.
			global::Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed buffer into a new local reference that Java receives as the return
			// value of getAchievements.
			return JNIEnv.ToLocalJniHandle (__this.Achievements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, looked up lazily against class_ref on the first read of
		/// Achievements.
		/// </summary>
		IntPtr id_getAchievements;
		public unsafe AchievementBuffer Achievements {
			get {
				if (id_getAchievements == IntPtr.Zero)
					id_getAchievements = JNIEnv.GetMethodID (class_ref, "getAchievements", "()Lcom/google/android/gms/games/achievement/AchievementBuffer;");
				// The returned wrapper takes the local reference and frees it. Calling Release on
				// the buffer when done is a separate step.
				return global::Java.Lang.Object.GetObject<AchievementBuffer> (JNIEnv.CallObjectMethod (Handle, id_getAchievements), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getStatus;
		public unsafe global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// The Java Status object is exposed as the managed Statuses type, and its local
				// reference passes to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_release;
		/// <summary>
		/// Calls the Java release on the result object through a method ID cached per instance.
		/// </summary>
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}
	}
}
