/*
 * Binds two Java types for use from C#. IEventsInvoker wraps a Java object that implements the
 * Java Events interface. Its constructor checks the handle against a class looked up when the type
 * is first used, then holds the object's own runtime class as a global reference, and each
 * interface method lazily resolves a JNI method ID against that class and calls through it. The
 * static n_ methods run the other way: they turn JNI arguments into managed values and call a
 * managed IEvents, and their Get...Handler methods build and cache the delegates for those
 * callbacks. GameEntityCreator wraps the Java class of the same name, and its parameterless
 * constructor creates either a subclass's Java instance or a plain one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using JNI = Java.Interop;

namespace Android.Gms.Games.Event {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.games.event']/interface[@name='Events']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/event/Events", DoNotGenerateAcw=true)]
	internal class IEventsInvoker : global::Java.Lang.Object, global::Android.Gms.Games.Event.IEvents {

		/// <summary>
		/// Shared by every instance and read only by Validate; static initialization sets it before
		/// any constructor can run.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/event/Events");
		/// <summary>
		/// Global reference to this object's own runtime class, which can be an implementing class
		/// rather than the interface itself; method IDs are resolved against it and Dispose
		/// releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor takes the handle, so a handle of the wrong
		/// type throws before any wrapper state exists.
		/// </summary>
		public IEventsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global one and then dropping the local lets class_ref
			// outlive this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref        = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Goes through the runtime's generic lookup, so an existing managed peer for the handle
		/// can come back instead of a new invoker.
		/// </summary>
		public static IEvents GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (handle, transfer);
		}

		/// <summary>
		/// A handle that is not an instance of the Events interface throws InvalidCastException
		/// naming its actual Java class; a matching handle passes through unchanged.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.event.Events"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip it, so the global
		/// reference is released at most once.
		/// </summary>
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
			get { return typeof (IEventsInvoker); }
		}


		/// <summary>
		/// Cached callback delegate, created on the first request by the handler below and then
		/// shared by all instances.
		/// </summary>
		static Delegate cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's parameter list mirrors the Java signature, with the JNI environment and
		/// the target object's handle in front.
		/// </summary>
		static Delegate GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler ()
		{
			if (cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == null)
				cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I);
			return cb_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		}

		/// <summary>
		/// Every handle is borrowed from the JNI caller (DoNotTransfer), so none is released here;
		/// the Java string is copied into a managed string before the call.
		/// </summary>
		static void n_Increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, IntPtr native_eventId, int incrementAmount)
		{
			global::Android.Gms.Games.Event.IEvents __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			string eventId = JNIEnv.GetString (native_eventId, JniHandleOwnership.DoNotTransfer);
			__this.Increment (apiClient, eventId, incrementAmount);
		}
#pragma warning restore 0169

		static Delegate cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
#pragma warning disable 0169
		static Delegate GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler ()
		{
			if (cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == null)
				cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z);
			return cb_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		}

		static IntPtr n_Load_Lcom_google_android_gms_common_api_GoogleApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload)
		{
			global::Android.Gms.Games.Event.IEvents __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// The managed PendingResult becomes a new local reference, which is what Java receives
			// as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Load (apiClient, forceReload));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_Handler ()
		{
			if (cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ == null)
				cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_LoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_);
			return cb_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
		}

		static IntPtr n_LoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiClient, bool forceReload, IntPtr native_eventIds)
		{
			global::Android.Gms.Games.Event.IEvents __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Common.Apis.GoogleApiClient apiClient = global::Java.Lang.Object.GetObject<Android.Gms.Common.Apis.GoogleApiClient> (native_apiClient, JniHandleOwnership.DoNotTransfer);
			// After LoadByIds returns, the managed array's elements are written back into the Java
			// array, so the Java caller sees any changes the implementation made; a null managed
			// array skips this copy-back.
			string[] eventIds = (string[]) JNIEnv.GetArray (native_eventIds, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadByIds (apiClient, forceReload, eventIds));
			if (eventIds != null)
				JNIEnv.CopyArray (eventIds, native_eventIds);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance on the first call; it is resolved against class_ref, so it belongs
		/// to this object's class.
		/// </summary>
		IntPtr id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe void Increment (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string eventId, int incrementAmount)
		{
			// The descriptor (GoogleApiClient, String, int) returning void must match the Java
			// declaration exactly, or the lookup fails.
			if (id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V");
			// A local reference made just for this call; it is deleted after CallVoidMethod so
			// repeated increments do not pile up local references.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			// The argument array lives on the stack only for this call, which is why the method is
			// unsafe; slot order must follow the Java parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_eventId);
			__args [2] = new JValue (incrementAmount);
			JNIEnv.CallVoidMethod (Handle, id_increment_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_eventId);
		}

		IntPtr id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		public unsafe global::Android.Gms.Common.Apis.PendingResult Load (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload)
		{
			if (id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (forceReload);
			// The wrapper takes over the local reference returned by CallObjectMethod
			// (TransferLocalRef), so no separate delete is needed.
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_load_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadByIds (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload, params string[] eventIds)
		{
			if (id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ == IntPtr.Zero)
				id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadByIds", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			// The params array is copied into a new Java String[]; for example, LoadByIds(client,
			// true, "a", "b") builds a Java array of length 2.
			IntPtr native_eventIds = JNIEnv.NewArray (eventIds);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (forceReload);
			__args [2] = new JValue (native_eventIds);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_loadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The Java array's contents are copied back into eventIds and its local reference is
			// then deleted; when eventIds is null, both steps are skipped.
			if (eventIds != null) {
				JNIEnv.CopyArray (native_eventIds, eventIds);
				JNIEnv.DeleteLocalRef (native_eventIds);
			}
			return __ret;
		}

	}
}

namespace Android.Gms.Games {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='GameEntityCreator']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/GameEntityCreator", DoNotGenerateAcw=true)]
	public class GameEntityCreator : global::Java.Lang.Object {

		/// <summary>
		/// Filled by the FindClass overload on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/GameEntityCreator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GameEntityCreator); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// given reference.
		/// </summary>
		protected GameEntityCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Resolved on the first direct construction and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='GameEntityCreator']/constructor[@name='GameEntityCreator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public GameEntityCreator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a second Java instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own type with
			// the "()V" signature, so the Java side matches the derived type instead of plain
			// GameEntityCreator.
			if (GetType () != typeof (GameEntityCreator)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only exact GameEntityCreator reaches here: the constructor ID is resolved once, the
			// object is allocated with it, and the returned local reference is taken over.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
