/*
 * Wraps a Java object that implements ISnapshotMetadata: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Snapshot {

	[global::Android.Runtime.Register ("com/google/android/gms/games/snapshot/SnapshotMetadata", DoNotGenerateAcw=true)]
	internal class ISnapshotMetadataInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Snapshot.ISnapshotMetadata {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/snapshot/SnapshotMetadata");
		IntPtr class_ref;

		public ISnapshotMetadataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Snapshot.ISnapshotMetadata GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.snapshot.SnapshotMetadata"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISnapshotMetadataInvoker); }
		}

		IntPtr id_getCoverImageAspectRatio;
		public unsafe float CoverImageAspectRatio {
			get {
				if (id_getCoverImageAspectRatio == IntPtr.Zero)
					id_getCoverImageAspectRatio = JNIEnv.GetMethodID (class_ref, "getCoverImageAspectRatio", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getCoverImageAspectRatio);
			}
		}

		IntPtr id_getCoverImageUri;
		public unsafe global::Android.Net.Uri CoverImageUri {
			get {
				if (id_getCoverImageUri == IntPtr.Zero)
					id_getCoverImageUri = JNIEnv.GetMethodID (class_ref, "getCoverImageUri", "()Landroid/net/Uri;");
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCoverImageUrl;
		public unsafe string CoverImageUrl {
			get {
				if (id_getCoverImageUrl == IntPtr.Zero)
					id_getCoverImageUrl = JNIEnv.GetMethodID (class_ref, "getCoverImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDeviceName;
		public unsafe string DeviceName {
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getGame;
		public unsafe global::Android.Gms.Games.IGame Game {
			get {
				if (id_getGame == IntPtr.Zero)
					id_getGame = JNIEnv.GetMethodID (class_ref, "getGame", "()Lcom/google/android/gms/games/Game;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IGame> (JNIEnv.CallObjectMethod (Handle, id_getGame), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_hasChangePending;
		public unsafe bool HasChangePending {
			get {
				if (id_hasChangePending == IntPtr.Zero)
					id_hasChangePending = JNIEnv.GetMethodID (class_ref, "hasChangePending", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasChangePending);
			}
		}

		IntPtr id_getLastModifiedTimestamp;
		public unsafe long LastModifiedTimestamp {
			get {
				if (id_getLastModifiedTimestamp == IntPtr.Zero)
					id_getLastModifiedTimestamp = JNIEnv.GetMethodID (class_ref, "getLastModifiedTimestamp", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLastModifiedTimestamp);
			}
		}

		IntPtr id_getOwner;
		public unsafe global::Android.Gms.Games.IPlayer Owner {
			get {
				if (id_getOwner == IntPtr.Zero)
					id_getOwner = JNIEnv.GetMethodID (class_ref, "getOwner", "()Lcom/google/android/gms/games/Player;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (JNIEnv.CallObjectMethod (Handle, id_getOwner), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPlayedTime;
		public unsafe long PlayedTime {
			get {
				if (id_getPlayedTime == IntPtr.Zero)
					id_getPlayedTime = JNIEnv.GetMethodID (class_ref, "getPlayedTime", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getPlayedTime);
			}
		}

		IntPtr id_getProgressValue;
		public unsafe long ProgressValue {
			get {
				if (id_getProgressValue == IntPtr.Zero)
					id_getProgressValue = JNIEnv.GetMethodID (class_ref, "getProgressValue", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getProgressValue);
			}
		}

		IntPtr id_getSnapshotId;
		public unsafe string SnapshotId {
			get {
				if (id_getSnapshotId == IntPtr.Zero)
					id_getSnapshotId = JNIEnv.GetMethodID (class_ref, "getSnapshotId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnapshotId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTitle;
		public unsafe string Title {
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getUniqueName;
		public unsafe string UniqueName {
			get {
				if (id_getUniqueName == IntPtr.Zero)
					id_getUniqueName = JNIEnv.GetMethodID (class_ref, "getUniqueName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUniqueName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDescription_Landroid_database_CharArrayBuffer_;
		public unsafe void GetDescription (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getDescription_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getDescription_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getDescription_Landroid_database_CharArrayBuffer_, __args);
		}

		IntPtr id_describeContents;
		public unsafe int DescribeContents ()
		{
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
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
