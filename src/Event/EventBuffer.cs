/*
 * The events that a load returns: a wrapper of the Java buffer with its count and its items.
 * Release frees the buffer's data once the caller is done reading it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Event {

	[global::Android.Runtime.Register ("com/google/android/gms/games/event/EventBuffer", DoNotGenerateAcw=true)]
	public sealed partial class EventBuffer : global::Java.Lang.Object, global::Android.Gms.Common.Apis.IReleasable {

		/// <summary>
		/// Filled in by FindClass on the first read of class_ref and reused afterwards, so the
		/// class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/event/EventBuffer", ref java_class_handle);
			}
		}

		internal EventBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventBuffer); }
		}

		/// <summary>
		/// These method IDs are static, unlike the per-instance IDs in the invokers, because they
		/// are all looked up against the single EventBuffer class.
		/// </summary>
		static IntPtr id_getCount;
		public int Count {
			[Register ("getCount", "()I", "")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCount);
			}
		}

		static IntPtr id_get_I;
		/// <summary>
		/// The Java signature returns a plain Object. The result is wrapped as IEvent, and
		/// TransferLocalRef frees the local reference. position goes to Java unchecked, so any
		/// range rule is enforced on the Java side.
		/// </summary>
		[Register ("get", "(I)Ljava/lang/Object;", "")]
		public unsafe global::Android.Gms.Games.Event.IEvent Get (int position)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (position);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvent> (JNIEnv.CallObjectMethod (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Only the Java-side data is freed here; the managed wrapper and its handle are not
			// disposed by this call.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}
	}
}
