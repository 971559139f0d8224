/*
 * Freeze for the player stats classes: the caller hands in its method-ID slot, so the lookup runs
 * once, and gets back the frozen Java object.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Stats {

	internal static class FreezeMethodImplementor {

		internal static global::Java.Lang.Object Freeze (ref IntPtr id_freeze, IntPtr class_ref, IntPtr handle)
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
