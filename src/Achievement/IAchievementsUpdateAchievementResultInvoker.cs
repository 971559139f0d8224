/*
 * Wraps a Java object that implements IAchievementsUpdateAchievementResult: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	/// <summary>
	/// Forwards managed calls to a Java object implementing the interface. The n_ callback serves
	/// the reverse direction, from Java into a managed implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements$UpdateAchievementResult", DoNotGenerateAcw=true)]
	internal class IAchievementsUpdateAchievementResultInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResult {

		/// <summary>
		/// Interface class, resolved once for the whole type and used only to check instances in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements$UpdateAchievementResult");
		/// <summary>
		/// Global reference to the object's concrete class. Method IDs are cached per instance
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Because Validate runs in the base-constructor argument, an incompatible handle is
		/// rejected before the class reference below is taken.
		/// </summary>
		public IAchievementsUpdateAchievementResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it survives past this native frame, and
			// the local copy is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static lookup helper that returns the managed object for a handle. The transfer value
		/// decides who frees the reference.
		/// </summary>
		public static global::Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResult> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle untouched when it implements the interface. Otherwise it throws
		/// InvalidCastException with the object's real Java class name in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements.UpdateAchievementResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only when it is still set and then cleared, so
			// repeated Dispose calls stay harmless; the base cleanup runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's own class is reported here, which is the same class the method IDs come
		/// from.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAchievementsUpdateAchievementResultInvoker); }
		}

		/// <summary>
		/// Delegate for Java callers of getAchievementId. It is built once on first request and
		/// kept for reuse.
		/// </summary>
		static Delegate cb_getAchievementId;
#pragma warning disable 0169
		static Delegate GetGetAchievementIdHandler ()
		{
			if (cb_getAchievementId == null)
				cb_getAchievementId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAchievementId);
			return cb_getAchievementId;
		}

		static IntPtr n_GetAchievementId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of native__this, hence DoNotTransfer when the
			// managed peer is looked up.
			global::Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string whose local reference becomes
			// the return value to Java.
			return JNIEnv.NewString (__this.AchievementId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is looked up against this object's own class_ref.
		/// </summary>
		IntPtr id_getAchievementId;
		public unsafe string AchievementId {
			get {
				if (id_getAchievementId == IntPtr.Zero)
					id_getAchievementId = JNIEnv.GetMethodID (class_ref, "getAchievementId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef turns the Java string into a .NET string and
				// frees the local reference, so each read costs one JNI call and one conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAchievementId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getStatus;
		public unsafe global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// Same pattern as in the load result: the Java Status object is wrapped as
				// Statuses and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
