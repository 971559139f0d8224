/*
 * Wraps a Java object that implements IEventsLoadEventsResult: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Event {

	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Events$LoadEventsResult", DoNotGenerateAcw=true)]
	internal class IEventsLoadEventsResultInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Event.IEventsLoadEventsResult {

		/// <summary>
		/// The JNI name uses $ for the nested LoadEventsResult type inside Events; FindClass needs
		/// that form.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/event/Events$LoadEventsResult");
		IntPtr class_ref;

		/// <summary>
		/// The validation check runs before the base constructor sees the handle, so a wrong object
		/// fails with InvalidCastException and no wrapper is left behind.
		/// </summary>
		public IEventsLoadEventsResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global reference for the method lookups below
			// and is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.Event.IEventsLoadEventsResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEventsLoadEventsResult> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The message writes the nested type with a dot, while the lookup above uses the $
			// form.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.event.Events.LoadEventsResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so that repeated Dispose calls free the global class reference
			// only once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventsLoadEventsResultInvoker); }
		}

		static Delegate cb_getEvents;
#pragma warning disable 0169
		static Delegate GetGetEventsHandler ()
		{
			if (cb_getEvents == null)
				cb_getEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEvents);
			return cb_getEvents;
		}

		static IntPtr n_GetEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Event.IEventsLoadEventsResult __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEventsLoadEventsResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EventBuffer is returned to Java as a local reference to its Java object, not as
			// a copy.
			return JNIEnv.ToLocalJniHandle (__this.Events);
		}
#pragma warning restore 0169

		IntPtr id_getEvents;
		public unsafe EventBuffer Events {
			get {
				if (id_getEvents == IntPtr.Zero)
					id_getEvents = JNIEnv.GetMethodID (class_ref, "getEvents", "()Lcom/google/android/gms/games/event/EventBuffer;");
				// The buffer comes back wrapped as the managed EventBuffer, whose own Release
				// frees its data.
				return global::Java.Lang.Object.GetObject<EventBuffer> (JNIEnv.CallObjectMethod (Handle, id_getEvents), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getStatus;
		public unsafe global::Android.Gms.Common.Apis.Statuses Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()Lcom/google/android/gms/common/api/Status;");
				// The Java method returns the Status class, which is bound here as the managed
				// Statuses type.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod (Handle, id_getStatus), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_release;
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// This releases through the result object itself and is looked up under the same ()V
			// signature as EventBuffer.Release.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}
	}
}
