/*
 * Wraps a Java object that implements IAppContentAction: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.AppContent {

	/// <summary>
	/// Managed calls go through cached method IDs to a Java object implementing the interface. Each
	/// n_ callback paired with a cb_ delegate covers a Java caller reaching a managed
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/appcontent/AppContentAction", DoNotGenerateAcw=true)]
	internal class IAppContentActionInvoker : global::Java.Lang.Object, global::Android.Gms.Games.AppContent.IAppContentAction {

		/// <summary>
		/// The interface class is looked up once for the type and consulted only in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/appcontent/AppContentAction");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object. All method-ID fields in
		/// this class are resolved against it, so they are per instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate inside the base-constructor call means a non-implementing handle throws
		/// InvalidCastException before any global reference is taken.
		/// </summary>
		public IAppContentActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference and the local one is
			// released at once, so nothing local is left behind.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looks up or creates the managed object for the handle; transfer follows the
		/// JniHandleOwnership rules.
		/// </summary>
		public static global::Android.Gms.Games.AppContent.IAppContentAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentAction> (handle, transfer);
		}

		/// <summary>
		/// Instance check against java_class_ref. On failure the message names the actual Java
		/// class and the expected interface; on success the same handle is returned.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.appcontent.AppContentAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing class_ref after deleting it keeps a second Dispose from freeing the same
			// global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the concrete class behind class_ref and not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppContentActionInvoker); }
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getExtras, created lazily and cached.
		/// </summary>
		static Delegate cb_getExtras;
#pragma warning disable 0169
		static Delegate GetGetExtrasHandler ()
		{
			if (cb_getExtras == null)
				cb_getExtras = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtras);
			return cb_getExtras;
		}

		static IntPtr n_GetExtras (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the handle belongs to the Java caller and the managed peer
			// must not free it.
			global::Android.Gms.Games.AppContent.IAppContentAction __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a fresh local reference to the managed Bundle as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Extras);
		}
#pragma warning restore 0169

		IntPtr id_getExtras;
		public unsafe global::Android.OS.Bundle Extras {
			get {
				if (id_getExtras == IntPtr.Zero)
					id_getExtras = JNIEnv.GetMethodID (class_ref, "getExtras", "()Landroid/os/Bundle;");
				// The Bundle wrapper takes over the local reference from the call and frees it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getExtras), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.AppContent.IAppContentAction __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed Id into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// The Java string is converted to a .NET string and its local reference is
				// released in the same step.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Callback used when Java asks a managed implementation for getType. The peer is found
		/// without taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.AppContent.IAppContentAction __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				// Same conversion as Id: a Java string is turned into a .NET string and its local
				// reference is freed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_describeContents;
		/// <summary>
		/// Forwards to the Java describeContents and returns its int unchanged.
		/// </summary>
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
			// Two JValues match the Java signature: the Parcel as an object reference and the
			// flags as a plain int.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			// The flags enum is cast to int because the JNI signature declares an int parameter,
			// not a Java enum.
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

		IntPtr id_isDataValid;
		public unsafe bool IsDataValid {
			get {
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				// Calls the Java isDataValid, whose signature returns a Java boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
			}
		}

		IntPtr id_freeze;
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// The Java result is typed only as Object, so it is wrapped as Java.Lang.Object;
			// callers must cast it themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
