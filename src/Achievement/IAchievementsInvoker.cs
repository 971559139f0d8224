/*
 * Lets managed code call a Java object that implements the Achievements interface, and lets Java
 * call into a managed IAchievements. The constructor rejects handles that are not instances of the
 * interface class, then keeps a global reference to the object's own class. Each public method
 * resolves its Java method ID against that reference on first use, packs its arguments into a
 * stack-allocated JValue array and makes the JNI call. Each static n_ method works in the other
 * direction: it turns JNI handles into managed objects before calling the interface member, and
 * its Get…Handler method caches the delegate that wraps it. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using Android.Gms.Common.Apis;

namespace Android.Gms.Games.Achievement
{
    [global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievements", DoNotGenerateAcw = true)]
    internal partial class IAchievementsInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Achievement.IAchievements {
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface
        /// class; every id_ method ID below is resolved against it. Each instance owns its own
        /// reference: the constructor creates it, and Dispose deletes it and resets the field to
        /// IntPtr.Zero.
        /// </summary>
        IntPtr       class_ref;

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle to an object that does
        /// not implement the Java interface throws InvalidCastException before the base class takes
        /// it under the given transfer mode.
        /// </summary>
        public IAchievementsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame. Promoting it to a global reference lets later calls from other frames and
            // threads use class_ref. Deleting the local reference frees its slot in this frame's
            // local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);

        }

        /// <summary>
        /// Hides the base GetObject so the result comes back typed as IAchievements; finding or
        /// creating the wrapper and handling the handle under transfer are left to
        /// Java.Lang.Object.GetObject.
        /// </summary>
        public static new Android.Gms.Games.Achievement.IAchievements GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when it passes the instance check, so it can be used
        /// directly as the base-constructor argument.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // IsInstanceOf accepts any class that implements the interface, so the class later
            // stored in class_ref can be more specific than java_class_ref. On failure, the
            // message names the object's actual Java class next to the expected interface name.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.achievement.Achievements"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference before base disposal handles the object itself. The
        /// zero check, together with the reset below, makes a second Dispose skip the delete, so
        /// one global reference is never deleted twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Reports to the base Java.Lang.Object the concrete class captured in the constructor,
        /// paired with the managed wrapper type returned by ThresholdType.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IAchievementsInvoker); }
        }


        /// <summary>
        /// Delegate for Java-to-managed calls of getAchievementsIntent. It is null until the
        /// handler below first builds it, and because the field is static, every instance shares
        /// it.
        /// </summary>
        static Delegate cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request and returns the cached one after that. The Func
        /// type mirrors the native call: environment pointer, this, and apiClient handle in, and
        /// the returned object handle out. The static field also keeps the delegate reachable for
        /// as long as the type is loaded.
        /// </summary>
        static Delegate GetGetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler ()
        {
            if (cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == null)
                cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_);
            return cb_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
        }

        /// <summary>
        /// Handles a call that arrives from Java. The incoming references belong to the caller's
        /// JNI frame, so both lookups use DoNotTransfer and take no ownership. The managed Intent
        /// goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAchievementsIntent (apiClient));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for getAchievementsIntent. It is kept per instance because it is looked
        /// up on this instance's class_ref; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
        /// <summary>
        /// Calls getAchievementsIntent on the wrapped Java object. The descriptor declares one
        /// GoogleApiClient parameter and an android.content.Intent return value, and it has to
        /// match the Java method exactly or the GetMethodID lookup fails.
        /// </summary>
        public unsafe global::Android.Content.Intent GetAchievementsIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient)
        {
            if (id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
                id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAchievementsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
            // One slot per Java parameter. stackalloc places the array on this method's stack,
            // which is why the method is marked unsafe, and the array disappears on return.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (apiClient);
            // CallObjectMethod yields a local reference. TransferLocalRef hands it to the new
            // managed wrapper, which becomes responsible for it, so no DeleteLocalRef for the
            // result follows here.
            global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_getAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for Java calls of increment, built on demand by the handler below.
        /// </summary>
        static Delegate cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses Action rather than Func because increment returns void; the trailing int carries
        /// numSteps unchanged.
        /// </summary>
        static Delegate GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
        {
            if (cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
                cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
            return cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        }

        /// <summary>
        /// Copies the Java string id into a managed string without taking ownership of native_id,
        /// then passes apiClient, id and numSteps to the managed implementation; nothing is
        /// returned to Java.
        /// </summary>
        static void n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.Increment (apiClient, id, numSteps);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cache for increment. Like the other id_ fields, it starts at IntPtr.Zero and
        /// is filled on the first call.
        /// </summary>
        IntPtr id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        /// <summary>
        /// Calls Java increment, whose signature is (GoogleApiClient, String, int) with a void
        /// return. For example, Increment(client, "a", 5) fills the three slots with the client's
        /// handle, a new Java string for "a", and the int 5.
        /// </summary>
        public unsafe void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
        {
            if (id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
                id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
            // NewString creates a local Java string reference that belongs to this method. It must
            // stay alive through the call and is deleted right after it; the Java method only
            // borrows it.
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            __args [2] = new JValue (numSteps);
            // The descriptor ends in V, so CallVoidMethod is used and there is no result to wrap.
            JNIEnv.CallVoidMethod (Handle, id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
            JNIEnv.DeleteLocalRef (native_id);
        }

        /// <summary>
        /// Delegate cache for incrementImmediate calls that come from Java.
        /// </summary>
        static Delegate cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
#pragma warning disable 0169
        /// <summary>
        /// Unlike the increment handler, this Func returns IntPtr, because incrementImmediate gives
        /// back a PendingResult.
        /// </summary>
        static Delegate GetIncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
        {
            if (cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
                cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_IncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
            return cb_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the arguments the same way as n_Increment, but the PendingResult from the
        /// managed implementation goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_IncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IncrementImmediate (apiClient, id, numSteps));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for incrementImmediate, resolved on first use.
        /// </summary>
        IntPtr id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        /// <summary>
        /// Calls incrementImmediate and wraps the PendingResult it returns. Two local references
        /// are involved: the result, which TransferLocalRef hands to its wrapper, and the id
        /// string, which this method deletes itself.
        /// </summary>
        public unsafe global::Android.Gms.Common.Apis.PendingResult IncrementImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
        {
            if (id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
                id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "incrementImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            __args [2] = new JValue (numSteps);
            global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_incrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
            // The id string is freed only after the call has returned and the result has been
            // wrapped. The result is unaffected, because it is a separate reference now owned by
            // __ret.
            JNIEnv.DeleteLocalRef (native_id);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for load callbacks; the bool in the Func signature carries forceReload.
        /// </summary>
        static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
#pragma warning disable 0169
        static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
        {
            if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
                cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
            return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
        }

        /// <summary>
        /// forceReload arrives as a managed bool and is passed straight through; only apiClient
        /// needs a handle lookup.
        /// </summary>
        static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, forceReload));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for load, looked up with the boolean-taking descriptor.
        /// </summary>
        IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
        /// <summary>
        /// Calls Java load. Z in the descriptor is the Java boolean, filled from forceReload by the
        /// bool JValue constructor. No temporary string is created here, so the only local
        /// reference is the result, which its wrapper owns.
        /// </summary>
        public unsafe global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload)
        {
            if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
                id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (forceReload);
            global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for reveal calls from Java.
        /// </summary>
        static Delegate cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetReveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
        {
            if (cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
                cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
            return cb_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards reveal from Java: the id is copied into a managed string before the managed
        /// Reveal runs, and nothing is returned.
        /// </summary>
        static void n_Reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.Reveal (apiClient, id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for reveal, resolved on first use.
        /// </summary>
        IntPtr id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        /// <summary>
        /// Calls Java reveal with (GoogleApiClient, String) and no return value. There are two
        /// argument slots, and the second holds the temporary Java string.
        /// </summary>
        public unsafe void Reveal (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
        {
            if (id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
                id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reveal", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            JNIEnv.CallVoidMethod (Handle, id_reveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args);
            // Releases the temporary id string; without this, each call would leave one local
            // reference behind in the current JNI frame.
            JNIEnv.DeleteLocalRef (native_id);
        }

        static Delegate cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The Func ends in IntPtr because revealImmediate hands back a PendingResult handle.
        /// </summary>
        static Delegate GetRevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
        {
            if (cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
                cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
            return cb_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversion as n_Reveal, except that the managed PendingResult goes back to Java as
        /// a local reference.
        /// </summary>
        static IntPtr n_RevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RevealImmediate (apiClient, id));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for revealImmediate.
        /// </summary>
        IntPtr id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        /// <summary>
        /// Takes the same arguments as Reveal, but the Java method returns a PendingResult.
        /// CallObjectMethod replaces CallVoidMethod, and the result is wrapped before the id string
        /// is freed.
        /// </summary>
        public unsafe global::Android.Gms.Common.Apis.PendingResult RevealImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
        {
            if (id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
                id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "revealImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_revealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_id);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for setSteps calls from Java.
        /// </summary>
        static Delegate cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
        {
            if (cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
                cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
            return cb_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        }

        /// <summary>
        /// Forwards setSteps from Java with the same argument conversion as increment: a borrowed
        /// apiClient, a copied id string and the raw numSteps.
        /// </summary>
        static void n_SetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.SetSteps (apiClient, id, numSteps);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setSteps, resolved on first use.
        /// </summary>
        IntPtr id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        /// <summary>
        /// Calls Java setSteps, which has the same (GoogleApiClient, String, int) void shape as
        /// increment. numSteps is not checked on the managed side, so values such as 0 or negative
        /// numbers reach Java unchanged.
        /// </summary>
        public unsafe void SetSteps (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
        {
            if (id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
                id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setSteps", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            __args [2] = new JValue (numSteps);
            JNIEnv.CallVoidMethod (Handle, id_setSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
            // Frees the id string once the void call has returned.
            JNIEnv.DeleteLocalRef (native_id);
        }

        /// <summary>
        /// Delegate cache for setStepsImmediate calls from Java.
        /// </summary>
        static Delegate cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
        {
            if (cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
                cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
            return cb_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the arguments as n_SetSteps does, and returns the managed PendingResult to Java
        /// as a local reference.
        /// </summary>
        static IntPtr n_SetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id, int numSteps)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetStepsImmediate (apiClient, id, numSteps));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setStepsImmediate.
        /// </summary>
        IntPtr id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
        /// <summary>
        /// Calls setStepsImmediate and wraps the returned PendingResult. The ordering is the same
        /// as in IncrementImmediate: call, wrap the result, delete the id string, then return.
        /// </summary>
        public unsafe global::Android.Gms.Common.Apis.PendingResult SetStepsImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps)
        {
            if (id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
                id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setStepsImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            __args [2] = new JValue (numSteps);
            global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_setStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_id);
            return __ret;
        }

        /// <summary>
        /// Delegate cache for unlock calls from Java.
        /// </summary>
        static Delegate cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUnlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
        {
            if (cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
                cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
            return cb_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards unlock from Java after copying the id into a managed string; the managed Unlock
        /// returns nothing.
        /// </summary>
        static void n_Unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.Unlock (apiClient, id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for unlock.
        /// </summary>
        IntPtr id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        /// <summary>
        /// Calls Java unlock with (GoogleApiClient, String) and a void return, then deletes the
        /// temporary id string.
        /// </summary>
        public unsafe void Unlock (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
        {
            if (id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
                id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            JNIEnv.CallVoidMethod (Handle, id_unlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_id);
        }

        /// <summary>
        /// Delegate cache for unlockImmediate; its Func returns the PendingResult handle.
        /// </summary>
        static Delegate cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetUnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler ()
        {
            if (cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == null)
                cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_);
            return cb_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        }

        /// <summary>
        /// Same conversion as n_Unlock, but the managed PendingResult goes back to Java as a local
        /// reference.
        /// </summary>
        static IntPtr n_UnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_id)
        {
            Android.Gms.Games.Achievement.IAchievements __this = global::Java.Lang.Object.GetObject<Android.Gms.Games.Achievement.IAchievements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UnlockImmediate (apiClient, id));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for unlockImmediate.
        /// </summary>
        IntPtr id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
        /// <summary>
        /// Calls unlockImmediate and wraps the returned PendingResult before freeing the temporary
        /// id string.
        /// </summary>
        public unsafe global::Android.Gms.Common.Apis.PendingResult UnlockImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id)
        {
            if (id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
                id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unlockImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
            IntPtr native_id = JNIEnv.NewString (id);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (apiClient);
            __args [1] = new JValue (native_id);
            global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_unlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_id);
            return __ret;
        }
        /// <summary>
        /// The interface class, looked up by name during type initialization, before Validate first
        /// reads it. It is static and shared by every instance, and it is used only for the
        /// instance check; method IDs come from class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/achievement/Achievements");
    }
}
