/*
 * Wraps a Java object that implements IGameBadge: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Internal.Game {

	[global::Android.Runtime.Register ("com/google/android/gms/games/internal/game/GameBadge", DoNotGenerateAcw=true)]
	internal class IGameBadgeInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Internal.Game.IGameBadge {

		/// <summary>
		/// Resolved once per type. Validate checks every incoming handle against this interface
		/// class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/internal/game/GameBadge");
		IntPtr class_ref;

		public IGameBadgeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class of the wrapped object is kept as a global ref for all later
			// GetMethodID calls, and the temporary local ref is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Internal.Game.IGameBadge GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Game.IGameBadge> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle to an object that does not
			// implement GameBadge throws before the peer is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.internal.game.GameBadge"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class ref at most once, because the field is zeroed after the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGameBadgeInvoker); }
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Internal.Game.IGameBadge __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Game.IGameBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIconImageUri;
#pragma warning disable 0169
		/// <summary>
		/// Like the other handler getters, this creates the delegate once and caches it. Its
		/// signature returns IntPtr because the value is a Java object.
		/// </summary>
		static Delegate GetGetIconImageUriHandler ()
		{
			if (cb_getIconImageUri == null)
				cb_getIconImageUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconImageUri);
			return cb_getIconImageUri;
		}

		static IntPtr n_GetIconImageUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Internal.Game.IGameBadge __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Game.IGameBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the string handlers, the Uri is already a Java object, so ToLocalJniHandle
			// gives Java a local ref to it instead of building a new string.
			return JNIEnv.ToLocalJniHandle (__this.IconImageUri);
		}
#pragma warning restore 0169

		IntPtr id_getIconImageUri;
		public unsafe global::Android.Net.Uri IconImageUri {
			get {
				if (id_getIconImageUri == IntPtr.Zero)
					id_getIconImageUri = JNIEnv.GetMethodID (class_ref, "getIconImageUri", "()Landroid/net/Uri;");
				// Wraps the returned local ref as an Android.Net.Uri peer. TransferLocalRef passes
				// ownership of that ref to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getIconImageUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Internal.Game.IGameBadge __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Game.IGameBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		IntPtr id_getTitle;
		public unsafe string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Internal.Game.IGameBadge __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.Game.IGameBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A primitive return needs no local reference, so the int is handed back to Java
			// unchanged.
			return __this.Type;
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe int Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// CallIntMethod yields the Java int directly, with no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getType);
			}
		}

		IntPtr id_describeContents;
		public unsafe int DescribeContents ()
		{
			// This class defines no n_ handler for DescribeContents, WriteToParcel, IsDataValid or
			// Freeze. It only calls these into Java.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

		IntPtr id_isDataValid;
		public unsafe bool IsDataValid {
			get {
				// The ()Z signature makes CallBooleanMethod return a managed bool directly.
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
			}
		}

		IntPtr id_freeze;
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// The ()Ljava/lang/Object; signature makes the result come back as a plain
			// Java.Lang.Object, and TransferLocalRef gives the returned local ref to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
