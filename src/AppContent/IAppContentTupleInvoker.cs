/*
 * Wraps a Java object that implements IAppContentTuple: each member looks its method ID up once against the
 * object's own class and calls it.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.AppContent {

	[global::Android.Runtime.Register ("com/google/android/gms/games/appcontent/AppContentTuple", DoNotGenerateAcw=true)]
	internal class IAppContentTupleInvoker : global::Java.Lang.Object, global::Android.Gms.Games.AppContent.IAppContentTuple {

		/// <summary>
		/// Resolved once, when the type is first used, and never released. Only Validate reads it,
		/// to check that a handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/appcontent/AppContentTuple");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. Every
		/// method ID below is looked up against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of the wrong type
		/// throws before the base object takes it over.
		/// </summary>
		public IAppContentTupleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame.
			// Promoting it to a global reference keeps it usable for later calls, and deleting the
			// local copy keeps it from piling up in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static global::Android.Gms.Games.AppContent.IAppContentTuple GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentTuple> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The message reads the real runtime class name from the handle, so a failed cast
			// reports what was actually passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.appcontent.AppContentTuple"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete means a second Dispose skips DeleteGlobalRef
			// rather than freeing the same reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for; here that is the object's own runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppContentTupleInvoker); }
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Handles a Java call to getName on a managed implementation. The caller keeps ownership
		/// of native__this, hence DoNotTransfer; NewString returns a fresh local Java string as the
		/// result.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.AppContent.IAppContentTuple __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentTuple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString free the local reference from CallObjectMethod
				// after the text is copied into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.AppContent.IAppContentTuple __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.AppContent.IAppContentTuple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe string Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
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
			// Arguments follow the Java signature order: the Parcel first, then the flags cast to
			// a plain int because the Java parameter type is I.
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
			// The Java method is declared to return Object, so the result comes back as a general
			// Java.Lang.Object and any narrower type is the caller's to cast to.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}
	}
}
