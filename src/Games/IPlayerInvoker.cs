/*
 * Wraps a Java object that implements IPlayer: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games {

	[global::Android.Runtime.Register ("com/google/android/gms/games/Player", DoNotGenerateAcw=true)]
	internal class IPlayerInvoker : global::Java.Lang.Object, global::Android.Gms.Games.IPlayer {

		/// <summary>
		/// Looked up once for the whole type and read only by Validate. Method IDs come from
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/Player");
		IntPtr class_ref;

		public IPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this
			// constructor, then the local ref is freed. Dispose later frees the global ref.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.IPlayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because this check runs in the base constructor argument, an object that does not
			// implement Player fails with InvalidCastException. The message names the object's
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.Player"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset makes Dispose idempotent for class_ref before
			// base disposal releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPlayerInvoker); }
		}

		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// IPlayer's Register attribute on DisplayName names this method. The delegate is created
		/// on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed object behind the Java reference without taking ownership of it.
			// The property value is then returned to Java as a new local string ref.
			global::Android.Gms.Games.IPlayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		IntPtr id_getDisplayName;
		public unsafe string DisplayName {
			get {
				// The method ID is cached per instance, since it comes from this object's own
				// class_ref.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlayerId;
#pragma warning disable 0169
		static Delegate GetGetPlayerIdHandler ()
		{
			if (cb_getPlayerId == null)
				cb_getPlayerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerId);
			return cb_getPlayerId;
		}

		static IntPtr n_GetPlayerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.IPlayer __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlayerId);
		}
#pragma warning restore 0169

		IntPtr id_getPlayerId;
		public unsafe string PlayerId {
			get {
				// The call returns a local ref, and TransferLocalRef lets GetString free it after
				// the managed string is built.
				if (id_getPlayerId == IntPtr.Zero)
					id_getPlayerId = JNIEnv.GetMethodID (class_ref, "getPlayerId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPlayerId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
