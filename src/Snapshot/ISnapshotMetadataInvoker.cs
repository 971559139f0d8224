/*
 * Wraps a Java object that implements ISnapshotMetadata: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Snapshot {

	/// <summary>
	/// DoNotGenerateAcw means no Java class is made for this type, since it only wraps Java objects
	/// that already exist. The interface's Register attribute names this class as its invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/snapshot/SnapshotMetadata", DoNotGenerateAcw=true)]
	internal class ISnapshotMetadataInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Snapshot.ISnapshotMetadata {

		/// <summary>
		/// Reference to the SnapshotMetadata interface class, taken once for the whole type and
		/// used only by Validate to test handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/snapshot/SnapshotMetadata");
		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is owned by this
		/// instance and freed in Dispose, and every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws before
		/// it is ever wrapped or taken over.
		/// </summary>
		public ISnapshotMetadataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is valid only until the current native
			// frame returns. It is made into a global reference that lasts as long as the wrapper,
			// and the local one is deleted at once so it does not stay in the local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Turns a raw handle into an ISnapshotMetadata; Java.Lang.Object.GetObject decides which
		/// wrapper object comes back.
		/// </summary>
		public static global::Android.Gms.Games.Snapshot.ISnapshotMetadata GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (handle, transfer);
		}

		/// <summary>
		/// For example, a handle to a Java string fails the IsInstanceOf test and throws
		/// InvalidCastException naming the string's class and SnapshotMetadata.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.snapshot.SnapshotMetadata"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base class releases the object handle. Setting
		/// the field to zero makes a second Dispose skip the delete rather than free the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Reports the wrapped object's own class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISnapshotMetadataInvoker); }
		}

		/// <summary>
		/// Delegate built once and reused for every Java call into getCoverImageAspectRatio on a
		/// managed implementation. The same cb_ field, Get...Handler method and n_ method trio
		/// repeats for each member below.
		/// </summary>
		static Delegate cb_getCoverImageAspectRatio;
#pragma warning disable 0169
		/// <summary>
		/// No C# code calls these handler methods. The runtime finds them by the names given in the
		/// Register attributes of ISnapshotMetadata, so they must keep those names.
		/// </summary>
		static Delegate GetGetCoverImageAspectRatioHandler ()
		{
			if (cb_getCoverImageAspectRatio == null)
				cb_getCoverImageAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCoverImageAspectRatio);
			return cb_getCoverImageAspectRatio;
		}

		/// <summary>
		/// Java-to-managed path: the JNI this pointer is resolved to its managed object with
		/// DoNotTransfer, because the reference belongs to the Java caller. The value is then read
		/// from that object.
		/// </summary>
		static float n_GetCoverImageAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CoverImageAspectRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance rather than static, because it comes from this instance's class_ref;
		/// IntPtr.Zero means it has not been looked up yet. If two threads race, both store the
		/// same ID, since it is the same method on the same class.
		/// </summary>
		IntPtr id_getCoverImageAspectRatio;
		public unsafe float CoverImageAspectRatio {
			get {
				if (id_getCoverImageAspectRatio == IntPtr.Zero)
					id_getCoverImageAspectRatio = JNIEnv.GetMethodID (class_ref, "getCoverImageAspectRatio", "()F");
				// Managed-to-Java path: this is a virtual JNI call, so the wrapped object's own
				// getCoverImageAspectRatio runs.
				return JNIEnv.CallFloatMethod (Handle, id_getCoverImageAspectRatio);
			}
		}

		/// <summary>
		/// The cover image comes three ways, as an aspect ratio, a Uri object and a URL string,
		/// each with its own getter.
		/// </summary>
		static Delegate cb_getCoverImageUri;
#pragma warning disable 0169
		static Delegate GetGetCoverImageUriHandler ()
		{
			if (cb_getCoverImageUri == null)
				cb_getCoverImageUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverImageUri);
			return cb_getCoverImageUri;
		}

		static IntPtr n_GetCoverImageUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Object results go back to Java as a new local reference to the Java object behind
			// the managed value.
			return JNIEnv.ToLocalJniHandle (__this.CoverImageUri);
		}
#pragma warning restore 0169

		IntPtr id_getCoverImageUri;
		public unsafe global::Android.Net.Uri CoverImageUri {
			get {
				if (id_getCoverImageUri == IntPtr.Zero)
					id_getCoverImageUri = JNIEnv.GetMethodID (class_ref, "getCoverImageUri", "()Landroid/net/Uri;");
				// With TransferLocalRef, the new Uri wrapper takes over the local reference that
				// the call returned.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCoverImageUrl;
#pragma warning disable 0169
		static Delegate GetGetCoverImageUrlHandler ()
		{
			if (cb_getCoverImageUrl == null)
				cb_getCoverImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoverImageUrl);
			return cb_getCoverImageUrl;
		}

		static IntPtr n_GetCoverImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String results go back to Java as a new Java string built from the managed value.
			return JNIEnv.NewString (__this.CoverImageUrl);
		}
#pragma warning restore 0169

		IntPtr id_getCoverImageUrl;
		public unsafe string CoverImageUrl {
			get {
				if (id_getCoverImageUrl == IntPtr.Zero)
					id_getCoverImageUrl = JNIEnv.GetMethodID (class_ref, "getCoverImageUrl", "()Ljava/lang/String;");
				// GetString reads the returned Java string into a managed string and releases its
				// local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCoverImageUrl), JniHandleOwnership.TransferLocalRef);
			}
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
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Handles the no-argument getDescription; the buffer-filling overload with the same
			// Java name has its own handler further down.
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

		static Delegate cb_getDeviceName;
#pragma warning disable 0169
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceName);
			return cb_getDeviceName;
		}

		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceName);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceName;
		public unsafe string DeviceName {
			get {
				if (id_getDeviceName == IntPtr.Zero)
					id_getDeviceName = JNIEnv.GetMethodID (class_ref, "getDeviceName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDeviceName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGame;
#pragma warning disable 0169
		static Delegate GetGetGameHandler ()
		{
			if (cb_getGame == null)
				cb_getGame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGame);
			return cb_getGame;
		}

		static IntPtr n_GetGame (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Game);
		}
#pragma warning restore 0169

		IntPtr id_getGame;
		public unsafe global::Android.Gms.Games.IGame Game {
			get {
				if (id_getGame == IntPtr.Zero)
					id_getGame = JNIEnv.GetMethodID (class_ref, "getGame", "()Lcom/google/android/gms/games/Game;");
				// The result is wrapped as IGame, and TransferLocalRef again hands over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IGame> (JNIEnv.CallObjectMethod (Handle, id_getGame), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasChangePending;
#pragma warning disable 0169
		static Delegate GetHasChangePendingHandler ()
		{
			if (cb_hasChangePending == null)
				cb_hasChangePending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasChangePending);
			return cb_hasChangePending;
		}

		static bool n_HasChangePending (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasChangePending;
		}
#pragma warning restore 0169

		IntPtr id_hasChangePending;
		public unsafe bool HasChangePending {
			get {
				if (id_hasChangePending == IntPtr.Zero)
					id_hasChangePending = JNIEnv.GetMethodID (class_ref, "hasChangePending", "()Z");
				// Only the method ID is cached, never the value, so each read of HasChangePending
				// asks the Java object again and sees any change.
				return JNIEnv.CallBooleanMethod (Handle, id_hasChangePending);
			}
		}

		static Delegate cb_getLastModifiedTimestamp;
#pragma warning disable 0169
		static Delegate GetGetLastModifiedTimestampHandler ()
		{
			if (cb_getLastModifiedTimestamp == null)
				cb_getLastModifiedTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastModifiedTimestamp);
			return cb_getLastModifiedTimestamp;
		}

		static long n_GetLastModifiedTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastModifiedTimestamp;
		}
#pragma warning restore 0169

		IntPtr id_getLastModifiedTimestamp;
		public unsafe long LastModifiedTimestamp {
			get {
				if (id_getLastModifiedTimestamp == IntPtr.Zero)
					id_getLastModifiedTimestamp = JNIEnv.GetMethodID (class_ref, "getLastModifiedTimestamp", "()J");
				// The Java long signature ()J maps to a 64-bit C# long, so the value is not
				// narrowed.
				return JNIEnv.CallLongMethod (Handle, id_getLastModifiedTimestamp);
			}
		}

		static Delegate cb_getOwner;
#pragma warning disable 0169
		static Delegate GetGetOwnerHandler ()
		{
			if (cb_getOwner == null)
				cb_getOwner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOwner);
			return cb_getOwner;
		}

		static IntPtr n_GetOwner (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Owner);
		}
#pragma warning restore 0169

		IntPtr id_getOwner;
		public unsafe global::Android.Gms.Games.IPlayer Owner {
			get {
				if (id_getOwner == IntPtr.Zero)
					id_getOwner = JNIEnv.GetMethodID (class_ref, "getOwner", "()Lcom/google/android/gms/games/Player;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayer> (JNIEnv.CallObjectMethod (Handle, id_getOwner), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlayedTime;
#pragma warning disable 0169
		static Delegate GetGetPlayedTimeHandler ()
		{
			if (cb_getPlayedTime == null)
				cb_getPlayedTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlayedTime);
			return cb_getPlayedTime;
		}

		static long n_GetPlayedTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayedTime;
		}
#pragma warning restore 0169

		IntPtr id_getPlayedTime;
		public unsafe long PlayedTime {
			get {
				if (id_getPlayedTime == IntPtr.Zero)
					id_getPlayedTime = JNIEnv.GetMethodID (class_ref, "getPlayedTime", "()J");
				// Played time and progress value are read the same way and passed through
				// unchanged in whatever units the Java methods return.
				return JNIEnv.CallLongMethod (Handle, id_getPlayedTime);
			}
		}

		static Delegate cb_getProgressValue;
#pragma warning disable 0169
		static Delegate GetGetProgressValueHandler ()
		{
			if (cb_getProgressValue == null)
				cb_getProgressValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetProgressValue);
			return cb_getProgressValue;
		}

		static long n_GetProgressValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ProgressValue;
		}
#pragma warning restore 0169

		IntPtr id_getProgressValue;
		public unsafe long ProgressValue {
			get {
				if (id_getProgressValue == IntPtr.Zero)
					id_getProgressValue = JNIEnv.GetMethodID (class_ref, "getProgressValue", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getProgressValue);
			}
		}

		static Delegate cb_getSnapshotId;
#pragma warning disable 0169
		static Delegate GetGetSnapshotIdHandler ()
		{
			if (cb_getSnapshotId == null)
				cb_getSnapshotId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSnapshotId);
			return cb_getSnapshotId;
		}

		static IntPtr n_GetSnapshotId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SnapshotId);
		}
#pragma warning restore 0169

		IntPtr id_getSnapshotId;
		public unsafe string SnapshotId {
			get {
				if (id_getSnapshotId == IntPtr.Zero)
					id_getSnapshotId = JNIEnv.GetMethodID (class_ref, "getSnapshotId", "()Ljava/lang/String;");
				// SnapshotId, Title and UniqueName are three separate Java getters, each with its
				// own cached ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSnapshotId), JniHandleOwnership.TransferLocalRef);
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
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_getUniqueName;
#pragma warning disable 0169
		static Delegate GetGetUniqueNameHandler ()
		{
			if (cb_getUniqueName == null)
				cb_getUniqueName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUniqueName);
			return cb_getUniqueName;
		}

		static IntPtr n_GetUniqueName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UniqueName);
		}
#pragma warning restore 0169

		IntPtr id_getUniqueName;
		public unsafe string UniqueName {
			get {
				if (id_getUniqueName == IntPtr.Zero)
					id_getUniqueName = JNIEnv.GetMethodID (class_ref, "getUniqueName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUniqueName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The buffer overload returns nothing, so its delegate is an Action taking the env, this
		/// and buffer handles rather than a Func.
		/// </summary>
		static Delegate cb_getDescription_Landroid_database_CharArrayBuffer_;
#pragma warning disable 0169
		static Delegate GetGetDescription_Landroid_database_CharArrayBuffer_Handler ()
		{
			// The delegate is created on the first request and kept in the static field, so every
			// later registration shares it.
			if (cb_getDescription_Landroid_database_CharArrayBuffer_ == null)
				cb_getDescription_Landroid_database_CharArrayBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetDescription_Landroid_database_CharArrayBuffer_);
			return cb_getDescription_Landroid_database_CharArrayBuffer_;
		}

		/// <summary>
		/// Handler for the void overload, called from Java when a managed class implements
		/// ISnapshotMetadata.
		/// </summary>
		static void n_GetDescription_Landroid_database_CharArrayBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataOut)
		{
			global::Android.Gms.Games.Snapshot.ISnapshotMetadata __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshotMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer is wrapped without taking its reference, so GetDescription gets a wrapper
			// for the Java caller's own CharArrayBuffer, and whatever it writes there is what the
			// caller sees.
			global::Android.Database.CharArrayBuffer dataOut = global::Java.Lang.Object.GetObject<global::Android.Database.CharArrayBuffer> (native_dataOut, JniHandleOwnership.DoNotTransfer);
			__this.GetDescription (dataOut);
		}
#pragma warning restore 0169

		IntPtr id_getDescription_Landroid_database_CharArrayBuffer_;
		/// <summary>
		/// Looked up by name plus signature, which is how JNI tells this void
		/// getDescription(CharArrayBuffer) apart from the String-returning getDescription used by
		/// Description.
		/// </summary>
		public unsafe void GetDescription (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getDescription_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getDescription_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Landroid/database/CharArrayBuffer;)V");
			// The argument array lives on the stack for this call only. That is enough, because
			// the JNI call has finished before this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getDescription_Landroid_database_CharArrayBuffer_, __args);
		}

		/// <summary>
		/// DescribeContents, WriteToParcel, IsDataValid and Freeze come from IParcelable and
		/// IFreezable. Their Register attributes name handlers on those interfaces' invokers, so
		/// only the call into Java is written here.
		/// </summary>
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
			// The Java signature takes an int, so the flags enum is passed as its number; for
			// example, ParcelableWriteFlags.ReturnValue is passed as 1.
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
		/// <summary>
		/// Same steps as FreezeMethodImplementor.Freeze, but the ID is kept in this instance's
		/// field. The frozen result is typed only as Java.Lang.Object, as the Freezable signature
		/// gives it.
		/// </summary>
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
