/*
 * Wraps a Java object that implements IEvent: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Event {

	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Event", DoNotGenerateAcw=true)]
	internal class IEventInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Event.IEvent {

		/// <summary>
		/// Looked up once per type and used only by Validate to reject handles that are not Event
		/// instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/event/Event");
		/// <summary>
		/// Per-instance global reference to the wrapped object's concrete class. The instance
		/// method ID fields below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so an object that is not an Event throws
		/// InvalidCastException and no wrapper is built.
		/// </summary>
		public IEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which stays valid beyond this
			// call, and then deleted so only the global reference remains.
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
			// Zeroing after the delete makes Dispose safe to repeat; without it a second call
			// would delete a reference that is already gone.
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

		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// The n_ callback is wrapped through JNINativeWrapper on first use and cached, so every
		/// call returns the same delegate.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry point when Java calls getDescription() on a managed IEvent. The wrapper does not
		/// take ownership of native__this, and the managed string is copied into a new local Java
		/// string for the return.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// The local string reference from the call is handed to GetString, which frees it
				// after the copy.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEventId;
#pragma warning disable 0169
		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId == null)
				cb_getEventId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventId);
			return cb_getEventId;
		}

		static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventId);
		}
#pragma warning restore 0169

		IntPtr id_getEventId;
		public unsafe string EventId {
			get {
				if (id_getEventId == IntPtr.Zero)
					id_getEventId = JNIEnv.GetMethodID (class_ref, "getEventId", "()Ljava/lang/String;");
				// The method ID is cached only after the first successful lookup; until then it is
				// zero, and each read looks it up again.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFormattedValue;
#pragma warning disable 0169
		static Delegate GetGetFormattedValueHandler ()
		{
			if (cb_getFormattedValue == null)
				cb_getFormattedValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormattedValue);
			return cb_getFormattedValue;
		}

		static IntPtr n_GetFormattedValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FormattedValue);
		}
#pragma warning restore 0169

		IntPtr id_getFormattedValue;
		public unsafe string FormattedValue {
			get {
				if (id_getFormattedValue == IntPtr.Zero)
					id_getFormattedValue = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormattedValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIconImageUri;
#pragma warning disable 0169
		static Delegate GetGetIconImageUriHandler ()
		{
			if (cb_getIconImageUri == null)
				cb_getIconImageUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconImageUri);
			return cb_getIconImageUri;
		}

		static IntPtr n_GetIconImageUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Uri is a Java object rather than a string, so it goes back through
			// ToLocalJniHandle, which gives a local reference to its Java peer instead of building
			// a new string.
			return JNIEnv.ToLocalJniHandle (__this.IconImageUri);
		}
#pragma warning restore 0169

		IntPtr id_getIconImageUri;
		public unsafe global::Android.Net.Uri IconImageUri {
			get {
				if (id_getIconImageUri == IntPtr.Zero)
					id_getIconImageUri = JNIEnv.GetMethodID (class_ref, "getIconImageUri", "()Landroid/net/Uri;");
				// The returned Uri reference is wrapped as a managed Android.Net.Uri, and
				// TransferLocalRef gives the local reference over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getIconImageUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIconImageUrl;
#pragma warning disable 0169
		static Delegate GetGetIconImageUrlHandler ()
		{
			if (cb_getIconImageUrl == null)
				cb_getIconImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIconImageUrl);
			return cb_getIconImageUrl;
		}

		static IntPtr n_GetIconImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IconImageUrl);
		}
#pragma warning restore 0169

		IntPtr id_getIconImageUrl;
		public unsafe string IconImageUrl {
			get {
				if (id_getIconImageUrl == IntPtr.Zero)
					id_getIconImageUrl = JNIEnv.GetMethodID (class_ref, "getIconImageUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIconImageUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Booleans cross JNI as plain values, so there is no reference to create or free on
		/// return.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVisible;
		}
#pragma warning restore 0169

		IntPtr id_isVisible;
		public unsafe bool IsVisible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// The Java signature returns Z, so CallBooleanMethod yields the value directly.
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getPlayer;
#pragma warning disable 0169
		static Delegate GetGetPlayerHandler ()
		{
			if (cb_getPlayer == null)
				cb_getPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayer);
			return cb_getPlayer;
		}

		static IntPtr n_GetPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed player object is handed back to Java as a local reference to its
			// underlying Java object.
			return JNIEnv.ToLocalJniHandle (__this.Player);
		}
#pragma warning restore 0169

		IntPtr id_getPlayer;
		public unsafe IPlayer Player {
			get {
				if (id_getPlayer == IntPtr.Zero)
					id_getPlayer = JNIEnv.GetMethodID (class_ref, "getPlayer", "()Lcom/google/android/gms/games/Player;");
				// The result is wrapped as IPlayer from the object returned by getPlayer;
				// TransferLocalRef hands the local reference over.
				return global::Java.Lang.Object.GetObject<IPlayer> (JNIEnv.CallObjectMethod (Handle, id_getPlayer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetValue);
			return cb_getValue;
		}

		static long n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe long Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()J");
				// CallLongMethod returns the 64-bit Java long as a C# long with no conversion.
				return JNIEnv.CallLongMethod (Handle, id_getValue);
			}
		}

		/// <summary>
		/// This callback serves the getDescription overload that writes into a caller-supplied
		/// buffer, not the getDescription() string getter above.
		/// </summary>
		static Delegate cb_getDescription_Landroid_database_CharArrayBuffer_;
#pragma warning disable 0169
		static Delegate GetGetDescription_Landroid_database_CharArrayBuffer_Handler ()
		{
			if (cb_getDescription_Landroid_database_CharArrayBuffer_ == null)
				cb_getDescription_Landroid_database_CharArrayBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetDescription_Landroid_database_CharArrayBuffer_);
			return cb_getDescription_Landroid_database_CharArrayBuffer_;
		}

		static void n_GetDescription_Landroid_database_CharArrayBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataOut)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The buffer still belongs to the Java caller, so it is wrapped with DoNotTransfer.
			// The implementation writes into that same buffer, and that is how the result reaches
			// Java; nothing is returned.
			global::Android.Database.CharArrayBuffer dataOut = global::Java.Lang.Object.GetObject<global::Android.Database.CharArrayBuffer> (native_dataOut, JniHandleOwnership.DoNotTransfer);
			__this.GetDescription (dataOut);
		}
#pragma warning restore 0169

		/// <summary>
		/// This needs its own ID field because getDescription(CharArrayBuffer) has a different
		/// signature from getDescription() and resolves to a different method ID.
		/// </summary>
		IntPtr id_getDescription_Landroid_database_CharArrayBuffer_;
		public unsafe void GetDescription (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getDescription_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getDescription_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			// Nothing is returned: the Java method puts its text into dataOut, which the caller
			// reads afterwards.
			JNIEnv.CallVoidMethod (Handle, id_getDescription_Landroid_database_CharArrayBuffer_, __args);
		}

		static Delegate cb_getFormattedValue_Landroid_database_CharArrayBuffer_;
#pragma warning disable 0169
		static Delegate GetGetFormattedValue_Landroid_database_CharArrayBuffer_Handler ()
		{
			if (cb_getFormattedValue_Landroid_database_CharArrayBuffer_ == null)
				cb_getFormattedValue_Landroid_database_CharArrayBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetFormattedValue_Landroid_database_CharArrayBuffer_);
			return cb_getFormattedValue_Landroid_database_CharArrayBuffer_;
		}

		static void n_GetFormattedValue_Landroid_database_CharArrayBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataOut)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.CharArrayBuffer dataOut = global::Java.Lang.Object.GetObject<global::Android.Database.CharArrayBuffer> (native_dataOut, JniHandleOwnership.DoNotTransfer);
			__this.GetFormattedValue (dataOut);
		}
#pragma warning restore 0169

		IntPtr id_getFormattedValue_Landroid_database_CharArrayBuffer_;
		/// <summary>
		/// Same buffer-filling pattern as GetDescription, resolved under the signature
		/// (Landroid/database/CharArrayBuffer;)V.
		/// </summary>
		public unsafe void GetFormattedValue (global::Android.Database.CharArrayBuffer dataOut)
		{
			if (id_getFormattedValue_Landroid_database_CharArrayBuffer_ == IntPtr.Zero)
				id_getFormattedValue_Landroid_database_CharArrayBuffer_ = JNIEnv.GetMethodID (class_ref, "getFormattedValue", "(Landroid/database/CharArrayBuffer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataOut);
			JNIEnv.CallVoidMethod (Handle, id_getFormattedValue_Landroid_database_CharArrayBuffer_, __args);
		}

		static Delegate cb_getName_Landroid_database_CharArrayBuffer_;
#pragma warning disable 0169
		static Delegate GetGetName_Landroid_database_CharArrayBuffer_Handler ()
		{
			if (cb_getName_Landroid_database_CharArrayBuffer_ == null)
				cb_getName_Landroid_database_CharArrayBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetName_Landroid_database_CharArrayBuffer_);
			return cb_getName_Landroid_database_CharArrayBuffer_;
		}

		static void n_GetName_Landroid_database_CharArrayBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataOut)
		{
			global::Android.Gms.Games.Event.IEvent __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.CharArrayBuffer dataOut = global::Java.Lang.Object.GetObject<global::Android.Database.CharArrayBuffer> (native_dataOut, JniHandleOwnership.DoNotTransfer);
			// The managed implementation fills the Java caller's buffer in place.
			__this.GetName (dataOut);
		}
#pragma warning restore 0169

		/// <summary>
		/// This ID is kept apart from id_getName because the buffer overload and the string getter
		/// have different signatures.
		/// </summary>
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
				// The answer comes from the Java object each time; nothing is cached except the
				// method ID.
				return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
			}
		}

		IntPtr id_freeze;
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// Java declares freeze as returning Object, so the wrapper is a general
			// Java.Lang.Object and any narrower use needs a cast.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
