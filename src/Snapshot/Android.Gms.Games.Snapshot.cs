/*
 * Exposes the fields of one saved-game metadata record, held by a Java object, to .NET code
 * through JNI. Every property and method takes the same path. On first use it resolves a Java
 * method ID against the class from class_ref and stores it in a static field that all instances
 * share. It then invokes that method on this object's Handle. String results are copied into .NET
 * strings and object results are wrapped in managed peers, taking over the local reference each
 * call returned. Nothing is stored on the managed side, so each read goes back to the Java object.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Snapshot {
#pragma warning disable 1591

	[Android.Runtime.Register ("com/google/android/gms/games/snapshot/SnapshotMetadataRef", DoNotGenerateAcw=true)]
	public sealed partial class SnapshotMetadataRef : Android.Gms.Common.Data.Zzc, global::Android.Gms.Games.Snapshot.ISnapshotMetadata, global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable {
		/// <summary>
		/// JNIEnv.FindClass fills this on the first read of class_ref and returns it from then on,
		/// so the lookup of the class by name is not repeated on every call.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/snapshot/SnapshotMetadataRef", ref java_class_handle);
			}
		}

		/// <summary>
		/// Runs when a Java reference of this type reaches .NET; transfer decides whether the base
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		internal SnapshotMetadataRef(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : 
				base(javaReference, transfer)
		{
		}

		 /// <summary>
		 /// Together with ThresholdType, reports the Java class and the exact managed type this
		 /// wrapper binds, for use by the Java.Lang.Object base.
		 /// </summary>
		 protected override IntPtr ThresholdClass {
			get { return class_ref; }
		 }

		 protected override Type ThresholdType {
			get { return typeof (SnapshotMetadataRef); }
		 }

		/// <summary>
		/// Each ID starts at IntPtr.Zero and is set on the first call of its member; being static,
		/// one lookup serves every instance.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_gms_common_data_DataHolder_I;
		static IntPtr id_getCoverImageAspectRatio;
		static IntPtr id_getCoverImageUri;
		static IntPtr id_getCoverImageUrl;
		static IntPtr id_getDescription;
		static IntPtr id_getDeviceName;
		static IntPtr id_getGame;
		static IntPtr id_hasChangePending;
		static IntPtr id_getLastModifiedTimestamp;
		static IntPtr id_getOwner;
		static IntPtr id_getPlayedTime;
		static IntPtr id_getProgressValue;
		static IntPtr id_getSnapshotId;
		static IntPtr id_getTitle;
		static IntPtr id_getUniqueName;

		/// <summary>
		/// By their names, -1 marks an unknown PlayedTime or ProgressValue, so check for it before
		/// summing or averaging. For example, played times 300, -1 and 200 would sum to 499 instead
		/// of 500 over the known values.
		/// </summary>
		public static class InterfaceConsts {
			
			[global::Android.Runtime.Register ("PLAYED_TIME_UNKNOWN")]
			public const long PlayedTimeUnknown = (long) -1;
			
			[global::Android.Runtime.Register ("PROGRESS_VALUE_UNKNOWN")]
			public const long ProgressValueUnknown = (long) -1;
		}

		public float CoverImageAspectRatio {
			[Android.Runtime.Register ("getCoverImageAspectRatio", "()F", "GetGetCoverImageAspectRatioHandler")]
			get {
				// Zero means not yet resolved. The signature ()F means no arguments and a float
				// result, and it must match the Java declaration exactly for the ID to resolve.
				if (id_getCoverImageAspectRatio == IntPtr.Zero)
					id_getCoverImageAspectRatio = JNIEnv.GetMethodID (class_ref, "getCoverImageAspectRatio", "()F");
				try {
					return JNIEnv.CallFloatMethod (Handle, id_getCoverImageAspectRatio);
				} finally {
				}
			}
		}

		public global::Android.Net.Uri CoverImageUri {
			[Android.Runtime.Register ("getCoverImageUri", "()Landroid/net/Uri;", "GetGetCoverImageUriHandler")]
			get {
				if (id_getCoverImageUri == IntPtr.Zero)
					id_getCoverImageUri = JNIEnv.GetMethodID (class_ref, "getCoverImageUri", "()Landroid/net/Uri;");
				try {
					// TransferLocalRef hands the local reference returned by the call to the new
					// Uri wrapper, so it is released along with that wrapper instead of staying in
					// the JNI local table.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUri), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string CoverImageUrl {
			[Android.Runtime.Register ("getCoverImageUrl", "()Ljava/lang/String;", "GetGetCoverImageUrlHandler")]
			get {
				if (id_getCoverImageUrl == IntPtr.Zero)
					id_getCoverImageUrl = JNIEnv.GetMethodID (class_ref, "getCoverImageUrl", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a .NET string and, with
					// TransferLocalRef, frees the local reference after the copy; the other string
					// properties work the same way.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string Description {
			[Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string DeviceName {
			[Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public global::Android.Gms.Games.IGame Game {
			[Android.Runtime.Register ("getGame", "()Lcom/google/android/gms/games/Game;", "GetGetGameHandler")]
			get {
				if (id_getGame == IntPtr.Zero)
					id_getGame = JNIEnv.GetMethodID (class_ref, "getGame", "()Lcom/google/android/gms/games/Game;");
				try {
					// GetObject picks a managed type implementing IGame for the returned Java
					// object; Owner below does the same through IPlayer.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IGame> (JNIEnv.CallObjectMethod (Handle, id_getGame), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public bool HasChangePending {
			[Android.Runtime.Register ("hasChangePending", "()Z", "GetHasChangePendingHandler")]
			get {
				if (id_hasChangePending == IntPtr.Zero)
					id_hasChangePending = JNIEnv.GetMethodID (class_ref, "hasChangePending", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasChangePending);
				} finally {
				}
			}
		}

		public long LastModifiedTimestamp {
			[Android.Runtime.Register ("getLastModifiedTimestamp", "()J", "GetGetLastModifiedTimestampHandler")]
			get {
				if (id_getLastModifiedTimestamp == IntPtr.Zero)
					id_getLastModifiedTimestamp = JNIEnv.GetMethodID (class_ref, "getLastModifiedTimestamp", "()J");
				try {
					// The raw Java long is returned with no conversion to a .NET date type.
					return JNIEnv.CallLongMethod (Handle, id_getLastModifiedTimestamp);
				} finally {
				}
			}
		}

		public global::Android.Gms.Games.IPlayer Owner {
			[Android.Runtime.Register ("getOwner", "()Lcom/google/android/gms/games/Player;", "GetGetOwnerHandler")]
			get {
				if (id_getOwner == IntPtr.Zero)
					id_getOwner = JNIEnv.GetMethodID (class_ref, "getOwner", "()Lcom/google/android/gms/games/Player;");
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (JNIEnv.CallObjectMethod (Handle, id_getOwner), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public long PlayedTime {
			[Android.Runtime.Register ("getPlayedTime", "()J", "GetGetPlayedTimeHandler")]
			get {
				if (id_getPlayedTime == IntPtr.Zero)
					id_getPlayedTime = JNIEnv.GetMethodID (class_ref, "getPlayedTime", "()J");
				try {
					return JNIEnv.CallLongMethod (Handle, id_getPlayedTime);
				} finally {
				}
			}
		}

		public long ProgressValue {
			[Android.Runtime.Register ("getProgressValue", "()J", "GetGetProgressValueHandler")]
			get {
				if (id_getProgressValue == IntPtr.Zero)
					id_getProgressValue = JNIEnv.GetMethodID (class_ref, "getProgressValue", "()J");
				try {
					return JNIEnv.CallLongMethod (Handle, id_getProgressValue);
				} finally {
				}
			}
		}

		public string SnapshotId {
			[Android.Runtime.Register ("getSnapshotId", "()Ljava/lang/String;", "GetGetSnapshotIdHandler")]
			get {
				if (id_getSnapshotId == IntPtr.Zero)
					id_getSnapshotId = JNIEnv.GetMethodID (class_ref, "getSnapshotId", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnapshotId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string Title {
			[Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string UniqueName {
			[Android.Runtime.Register ("getUniqueName", "()Ljava/lang/String;", "GetGetUniqueNameHandler")]
			get {
				if (id_getUniqueName == IntPtr.Zero)
					id_getUniqueName = JNIEnv.GetMethodID (class_ref, "getUniqueName", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUniqueName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_describeContents;
		[Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {

				// Forwards to the Java object's describeContents to meet the IParcelable contract.
				return JNIEnv.CallIntMethod (Handle, id_describeContents);
			} finally {
			}
		}

		static IntPtr id_freeze;
		[Android.Runtime.Register ("freeze", "()Lcom/google/android/gms/games/snapshot/SnapshotMetadata;", "")]
		public global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Lcom/google/android/gms/games/snapshot/SnapshotMetadata;");
			try {

				// The Java method declares a SnapshotMetadata result, but here it is typed as
				// Java.Lang.Object, so callers need a cast or JavaCast to reach the metadata
				// members.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getDescription_Landroid_database_CharArrayBuffer_;
		[Android.Runtime.Register ("getDescription", "(Landroid/database/CharArrayBuffer;)V", "")]
		public unsafe void GetDescription (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getDescription_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getDescription_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getDescription_Landroid_database_CharArrayBuffer_, __args);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}
	}
#pragma warning restore 1591
}
