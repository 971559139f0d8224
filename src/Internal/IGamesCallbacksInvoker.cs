/*
 * Wraps a Java object that implements IGamesCallbacks, and carries the handlers through which Java
 * calls a managed implementation: each n_ handler turns the JNI arguments into managed values and
 * calls the managed method.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Internal {

	[global::Android.Runtime.Register ("com/google/android/gms/games/internal/IGamesCallbacks", DoNotGenerateAcw=true)]
	internal class IGamesCallbacksInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Internal.IGamesCallbacks {

		/// <summary>
		/// The IGamesCallbacks interface class, found once at type initialization and used only by
		/// Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/internal/IGamesCallbacks");
		IntPtr class_ref;

		public IGamesCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs for the outbound calls below are resolved against this object's concrete
			// class, held here as a global ref. The local ref from GetObjectClass is freed
			// immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Internal.IGamesCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement IGamesCallbacks throws InvalidCastException
			// here, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.internal.IGamesCallbacks"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class ref is deleted once, and the zeroed field keeps a later Dispose
			// from deleting it again. ThresholdClass then reports IntPtr.Zero.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGamesCallbacksInvoker); }
		}

		static Delegate cb_onInvitationRemoved_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Each handler getter in this class follows the same pattern. The delegate is built on the
		/// first request, cached in its static field and returned unchanged afterwards. The Action
		/// type lists the JNI environment, the target object and then the Java arguments in order.
		/// </summary>
		static Delegate GetOnInvitationRemoved_Ljava_lang_String_Handler ()
		{
			if (cb_onInvitationRemoved_Ljava_lang_String_ == null)
				cb_onInvitationRemoved_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInvitationRemoved_Ljava_lang_String_);
			return cb_onInvitationRemoved_Ljava_lang_String_;
		}

		static void n_OnInvitationRemoved_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_invitationId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string reference belongs to the Java call frame, so DoNotTransfer reads
			// it without freeing it. Managed code then receives a plain string.
			string invitationId = JNIEnv.GetString (native_invitationId, JniHandleOwnership.DoNotTransfer);
			__this.OnInvitationRemoved (invitationId);
		}
#pragma warning restore 0169

		IntPtr id_onInvitationRemoved_Ljava_lang_String_;
		public unsafe void OnInvitationRemoved (string invitationId)
		{
			if (id_onInvitationRemoved_Ljava_lang_String_ == IntPtr.Zero)
				id_onInvitationRemoved_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInvitationRemoved", "(Ljava/lang/String;)V");
			// NewString creates a local Java string that exists only for this call. It is deleted
			// once CallVoidMethod returns, so repeated calls do not pile up local refs.
			IntPtr native_invitationId = JNIEnv.NewString (invitationId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_invitationId);
			JNIEnv.CallVoidMethod (Handle, id_onInvitationRemoved_Ljava_lang_String_, __args);
			// Runs only after the Java method has returned, because the Java side reads the string
			// during the call.
			JNIEnv.DeleteLocalRef (native_invitationId);
		}

		static Delegate cb_onLeftRoom_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLeftRoom_ILjava_lang_String_Handler ()
		{
			if (cb_onLeftRoom_ILjava_lang_String_ == null)
				cb_onLeftRoom_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnLeftRoom_ILjava_lang_String_);
			return cb_onLeftRoom_ILjava_lang_String_;
		}

		static void n_OnLeftRoom_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int statusCode, IntPtr native_roomId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only the room ID needs converting. statusCode arrives as a plain int and is passed
			// through unchanged.
			string roomId = JNIEnv.GetString (native_roomId, JniHandleOwnership.DoNotTransfer);
			__this.OnLeftRoom (statusCode, roomId);
		}
#pragma warning restore 0169

		IntPtr id_onLeftRoom_ILjava_lang_String_;
		public unsafe void OnLeftRoom (int statusCode, string roomId)
		{
			if (id_onLeftRoom_ILjava_lang_String_ == IntPtr.Zero)
				id_onLeftRoom_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLeftRoom", "(ILjava/lang/String;)V");
			// Arguments are stored in the order of the (ILjava/lang/String;)V signature: the int
			// status code in slot 0 and the room ID string in slot 1. The string's local ref is
			// released after the call.
			IntPtr native_roomId = JNIEnv.NewString (roomId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (statusCode);
			__args [1] = new JValue (native_roomId);
			JNIEnv.CallVoidMethod (Handle, id_onLeftRoom_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_roomId);
		}

		static Delegate cb_onP2PConnected_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnP2PConnected_Ljava_lang_String_Handler ()
		{
			if (cb_onP2PConnected_Ljava_lang_String_ == null)
				cb_onP2PConnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnP2PConnected_Ljava_lang_String_);
			return cb_onP2PConnected_Ljava_lang_String_;
		}

		static void n_OnP2PConnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_participantId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the other string callbacks, the participant ID is copied into a managed
			// string without taking ownership of the Java reference.
			string participantId = JNIEnv.GetString (native_participantId, JniHandleOwnership.DoNotTransfer);
			__this.OnP2PConnected (participantId);
		}
#pragma warning restore 0169

		IntPtr id_onP2PConnected_Ljava_lang_String_;
		public unsafe void OnP2PConnected (string participantId)
		{
			if (id_onP2PConnected_Ljava_lang_String_ == IntPtr.Zero)
				id_onP2PConnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onP2PConnected", "(Ljava/lang/String;)V");
			// One stack slot for the single String parameter. The temporary Java string is created
			// here and released after CallVoidMethod.
			IntPtr native_participantId = JNIEnv.NewString (participantId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_participantId);
			JNIEnv.CallVoidMethod (Handle, id_onP2PConnected_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_participantId);
		}

		static Delegate cb_onP2PDisconnected_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnP2PDisconnected_Ljava_lang_String_Handler ()
		{
			if (cb_onP2PDisconnected_Ljava_lang_String_ == null)
				cb_onP2PDisconnected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnP2PDisconnected_Ljava_lang_String_);
			return cb_onP2PDisconnected_Ljava_lang_String_;
		}

		static void n_OnP2PDisconnected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_participantId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string participantId = JNIEnv.GetString (native_participantId, JniHandleOwnership.DoNotTransfer);
			__this.OnP2PDisconnected (participantId);
		}
#pragma warning restore 0169

		IntPtr id_onP2PDisconnected_Ljava_lang_String_;
		public unsafe void OnP2PDisconnected (string participantId)
		{
			if (id_onP2PDisconnected_Ljava_lang_String_ == IntPtr.Zero)
				id_onP2PDisconnected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onP2PDisconnected", "(Ljava/lang/String;)V");
			// Same pattern as OnP2PConnected. The same conversion and release of the temporary
			// string apply, against the onP2PDisconnected method ID.
			IntPtr native_participantId = JNIEnv.NewString (participantId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_participantId);
			JNIEnv.CallVoidMethod (Handle, id_onP2PDisconnected_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_participantId);
		}

		static Delegate cb_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_;
#pragma warning disable 0169
		static Delegate GetOnRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_Handler ()
		{
			if (cb_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_ == null)
				cb_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_);
			return cb_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_;
		}

		static void n_OnRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The message argument is wrapped as a managed RealTimeMessage without transferring
			// the reference. The Java caller keeps ownership of it.
			global::Android.Gms.Games.MultiPlayer.RealTime.RealTimeMessage message = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.RealTime.RealTimeMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnRealTimeMessageReceived (message);
		}
#pragma warning restore 0169

		IntPtr id_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_;
		public unsafe void OnRealTimeMessageReceived (global::Android.Gms.Games.MultiPlayer.RealTime.RealTimeMessage message)
		{
			if (id_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_ == IntPtr.Zero)
				id_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_ = JNIEnv.GetMethodID (class_ref, "onRealTimeMessageReceived", "(Lcom/google/android/gms/games/multiplayer/realtime/RealTimeMessage;)V");
			// The message's own handle is passed as is. Nothing new is created here, so unlike the
			// string methods there is no local ref to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_onRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_, __args);
		}

		static Delegate cb_onRequestRemoved_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRequestRemoved_Ljava_lang_String_Handler ()
		{
			if (cb_onRequestRemoved_Ljava_lang_String_ == null)
				cb_onRequestRemoved_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequestRemoved_Ljava_lang_String_);
			return cb_onRequestRemoved_Ljava_lang_String_;
		}

		static void n_OnRequestRemoved_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request ID is read from the caller-owned reference and forwarded to the managed
			// OnRequestRemoved.
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestRemoved (requestId);
		}
#pragma warning restore 0169

		IntPtr id_onRequestRemoved_Ljava_lang_String_;
		public unsafe void OnRequestRemoved (string requestId)
		{
			if (id_onRequestRemoved_Ljava_lang_String_ == IntPtr.Zero)
				id_onRequestRemoved_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRequestRemoved", "(Ljava/lang/String;)V");
			// A local Java string is built from requestId and passed in the single argument slot.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_requestId);
			JNIEnv.CallVoidMethod (Handle, id_onRequestRemoved_Ljava_lang_String_, __args);
			// Releasing the temporary string here keeps each outbound call from leaving a local
			// ref behind in the calling thread's frame.
			JNIEnv.DeleteLocalRef (native_requestId);
		}

		static Delegate cb_onTurnBasedMatchRemoved_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTurnBasedMatchRemoved_Ljava_lang_String_Handler ()
		{
			if (cb_onTurnBasedMatchRemoved_Ljava_lang_String_ == null)
				cb_onTurnBasedMatchRemoved_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTurnBasedMatchRemoved_Ljava_lang_String_);
			return cb_onTurnBasedMatchRemoved_Ljava_lang_String_;
		}

		static void n_OnTurnBasedMatchRemoved_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matchId)
		{
			global::Android.Gms.Games.Internal.IGamesCallbacks __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Internal.IGamesCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the match ID reference without ownership, then dispatches to the managed
			// implementation.
			string matchId = JNIEnv.GetString (native_matchId, JniHandleOwnership.DoNotTransfer);
			__this.OnTurnBasedMatchRemoved (matchId);
		}
#pragma warning restore 0169

		IntPtr id_onTurnBasedMatchRemoved_Ljava_lang_String_;
		public unsafe void OnTurnBasedMatchRemoved (string matchId)
		{
			if (id_onTurnBasedMatchRemoved_Ljava_lang_String_ == IntPtr.Zero)
				id_onTurnBasedMatchRemoved_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTurnBasedMatchRemoved", "(Ljava/lang/String;)V");
			// The method ID is looked up once against class_ref. Each call then creates its own
			// temporary Java string for the match ID.
			IntPtr native_matchId = JNIEnv.NewString (matchId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_matchId);
			JNIEnv.CallVoidMethod (Handle, id_onTurnBasedMatchRemoved_Ljava_lang_String_, __args);
			// The temporary match ID string is deleted only after the Java method has returned and
			// no longer needs it.
			JNIEnv.DeleteLocalRef (native_matchId);
		}
	}
}
