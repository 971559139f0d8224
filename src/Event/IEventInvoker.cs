/*
 * Wraps a Java object that implements IEvent: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Event {

	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Event", DoNotGenerateAcw=true)]
	internal class IEventInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Event.IEvent {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/event/Event");
		IntPtr class_ref;

		public IEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Event.IEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.event.Event"));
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
			get { return typeof (IEventInvoker); }
		}

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getEventId;
		public unsafe string EventId {
			get {
				if (id_getEventId == IntPtr.Zero)
					id_getEventId = JNIEnv.GetMethodID (class_ref, "getEventId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getFormattedValue;
		public unsafe string FormattedValue {
			get {
				if (id_getFormattedValue == IntPtr.Zero)
					id_getFormattedValue = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getIconImageUri;
		public unsafe global::Android.Net.Uri IconImageUri {
			get {
				if (id_getIconImageUri == IntPtr.Zero)
					id_getIconImageUri = JNIEnv.GetMethodID (class_ref, "getIconImageUri", "()Landroid/net/Uri;");
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getIconImageUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getIconImageUrl;
		public unsafe string IconImageUrl {
			get {
				if (id_getIconImageUrl == IntPtr.Zero)
					id_getIconImageUrl = JNIEnv.GetMethodID (class_ref, "getIconImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIconImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_isVisible;
		public unsafe bool IsVisible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
		}

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPlayer;
		public unsafe IPlayer Player {
			get {
				if (id_getPlayer == IntPtr.Zero)
					id_getPlayer = JNIEnv.GetMethodID (class_ref, "getPlayer", "()Lcom/google/android/gms/games/Player;");
				return global::Java.Lang.Object.GetObject<IPlayer> (JNIEnv.CallObjectMethod (Handle, id_getPlayer), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getValue;
		public unsafe long Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getValue);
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

		IntPtr id_getFormattedValue_Landroid_database_CharArrayBuffer_;
		public unsafe void GetFormattedValue (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getFormattedValue_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getFormattedValue_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getFormattedValue_Landroid_database_CharArrayBuffer_, __args);
		}

		IntPtr id_getName_Landroid_database_CharArrayBuffer_;
		public unsafe void GetName (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getName_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getName_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getName", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getName_Landroid_database_CharArrayBuffer_, __args);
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
