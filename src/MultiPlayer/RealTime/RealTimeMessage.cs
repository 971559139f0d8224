/*
 * A message received in a real-time multiplayer room, as IGamesCallbacks.OnRealTimeMessageReceived
 * hands it on: the participant who sent it and its bytes.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.MultiPlayer.RealTime {

	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/realtime/RealTimeMessage", DoNotGenerateAcw=true)]
	public sealed partial class RealTimeMessage : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on the first read of class_ref
		/// and returns the stored value after that, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/realtime/RealTimeMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		internal RealTimeMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RealTimeMessage); }
		}

		/// <summary>
		/// Looked up once and shared by every instance; a JNI method ID taken from the declared
		/// class still dispatches to an overriding method, so one static ID serves all objects.
		/// </summary>
		static IntPtr id_getSenderParticipantId;
		public string SenderParticipantId {
			[Register ("getSenderParticipantId", "()Ljava/lang/String;", "")]
			get {
				if (id_getSenderParticipantId == IntPtr.Zero)
					id_getSenderParticipantId = JNIEnv.GetMethodID (class_ref, "getSenderParticipantId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference the call returned
				// once the string has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSenderParticipantId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMessageData;
		[Register ("getMessageData", "()[B", "")]
		public byte[] GetMessageData ()
		{
			if (id_getMessageData == IntPtr.Zero)
				id_getMessageData = JNIEnv.GetMethodID (class_ref, "getMessageData", "()[B");
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getMessageData), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
