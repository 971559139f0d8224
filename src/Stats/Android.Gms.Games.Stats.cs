/*
 * Declares the player-statistics constant and an invoker that lets .NET code read statistics from
 * any Java object implementing the PlayerStats interface. The invoker checks the class of the
 * incoming handle before construction finishes and keeps a global reference to the object's
 * runtime class. On first use it resolves each Java method ID against that class and stores it per
 * instance. Reads flow from a managed property through JNI to the Java object. The n_ methods run
 * the other way: when Java calls in, they find the managed peer for the Java handle and forward to
 * its matching member, using delegates that the Get...Handler methods build and cache. Disposing
 * the invoker releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Stats {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStats']"
	[global::System.Obsolete ("Use the 'PlayerStats' type. This type will be removed in a future release.")]
	public abstract partial class PlayerStatsConsts : global::Android.Gms.Games.Stats.PlayerStats {

		/// <summary>
		/// A private constructor on an abstract class means no instance and no outside subclass can
		/// exist; the type only re-exposes what PlayerStats declares, such as UnsetValue, under the
		/// older name.
		/// </summary>
		private PlayerStatsConsts ()
			: base ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStats']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/stats/PlayerStats")]
	public abstract partial class PlayerStats {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStats']/field[@name='UNSET_VALUE']"
		[global::Android.Runtime.Register ("UNSET_VALUE")]
		public const float UnsetValue = (float) -1;

		/// <summary>
		/// Internal, so code outside this assembly cannot derive from PlayerStats.
		/// </summary>
		internal PlayerStats ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/stats/PlayerStats", DoNotGenerateAcw=true)]
	internal partial class IPlayerStatsInvoker : global::Java.Lang.Object
			, global::Android.Gms.Games.Stats.IPlayerStats, global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']"
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/stats/PlayerStats");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface.
		/// Method IDs are resolved against it, which is why the id_ fields below belong to each
		/// instance instead of being static.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a mismatched handle throws
		/// before any wrapper state exists. GetObjectClass returns a local reference, which is
		/// promoted to a global one so it outlives this call; the local one is then deleted at once
		/// so the local table does not fill up.
		/// </summary>
		public IPlayerStatsInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the managed peer for handle, typed as IPlayerStats; transfer decides who owns
		/// the reference.
		/// </summary>
		public static global::Android.Gms.Games.Stats.IPlayerStats GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts implementations of the interface, so any Java object
			// implementing PlayerStats passes; anything else raises InvalidCastException naming
			// its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.stats.PlayerStats"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to Zero make Dispose repeatable: a second call finds Zero
			// and does not delete the global reference twice. The class reference is released
			// before base.Dispose runs.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class is reported, matching the class the method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPlayerStatsInvoker); }
		}

		static Delegate cb_getAverageSessionLength;
#pragma warning disable 0169
		/// <summary>
		/// Built on the first request and cached in cb_getAverageSessionLength, so later requests
		/// return the same delegate wrapping n_GetAverageSessionLength.
		/// </summary>
		static Delegate GetGetAverageSessionLengthHandler ()
		{
			if (cb_getAverageSessionLength == null)
				cb_getAverageSessionLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAverageSessionLength);
			return cb_getAverageSessionLength;
		}

		static float n_GetAverageSessionLength (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller, whose frame
			// owns that reference; the call then goes to the managed property of the peer.
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AverageSessionLength;
		}
#pragma warning restore 0169

		IntPtr id_getAverageSessionLength;
		public unsafe float AverageSessionLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getAverageSessionLength' and count(parameter)=0]"
			get {
				// Resolved against this instance's class_ref, so each invoker does its own single
				// lookup.
				if (id_getAverageSessionLength == IntPtr.Zero)
					id_getAverageSessionLength = JNIEnv.GetMethodID (class_ref, "getAverageSessionLength", "()F");
				// The float comes back exactly as Java produced it, with no range check or
				// comparison to UnsetValue.
				return JNIEnv.CallFloatMethod  (Handle, id_getAverageSessionLength);
			}
		}

		static Delegate cb_getDaysSinceLastPlayed;
#pragma warning disable 0169
		static Delegate GetGetDaysSinceLastPlayedHandler ()
		{
			if (cb_getDaysSinceLastPlayed == null)
				cb_getDaysSinceLastPlayed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDaysSinceLastPlayed);
			return cb_getDaysSinceLastPlayed;
		}

		static int n_GetDaysSinceLastPlayed (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DaysSinceLastPlayed;
		}
#pragma warning restore 0169

		IntPtr id_getDaysSinceLastPlayed;
		public unsafe int DaysSinceLastPlayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getDaysSinceLastPlayed' and count(parameter)=0]"
			get {
				if (id_getDaysSinceLastPlayed == IntPtr.Zero)
					id_getDaysSinceLastPlayed = JNIEnv.GetMethodID (class_ref, "getDaysSinceLastPlayed", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getDaysSinceLastPlayed);
			}
		}

		static Delegate cb_getNumberOfPurchases;
#pragma warning disable 0169
		static Delegate GetGetNumberOfPurchasesHandler ()
		{
			if (cb_getNumberOfPurchases == null)
				cb_getNumberOfPurchases = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfPurchases);
			return cb_getNumberOfPurchases;
		}

		static int n_GetNumberOfPurchases (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfPurchases;
		}
#pragma warning restore 0169

		IntPtr id_getNumberOfPurchases;
		public unsafe int NumberOfPurchases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getNumberOfPurchases' and count(parameter)=0]"
			get {
				if (id_getNumberOfPurchases == IntPtr.Zero)
					id_getNumberOfPurchases = JNIEnv.GetMethodID (class_ref, "getNumberOfPurchases", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getNumberOfPurchases);
			}
		}

		static Delegate cb_getNumberOfSessions;
#pragma warning disable 0169
		static Delegate GetGetNumberOfSessionsHandler ()
		{
			if (cb_getNumberOfSessions == null)
				cb_getNumberOfSessions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfSessions);
			return cb_getNumberOfSessions;
		}

		static int n_GetNumberOfSessions (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfSessions;
		}
#pragma warning restore 0169

		IntPtr id_getNumberOfSessions;
		public unsafe int NumberOfSessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getNumberOfSessions' and count(parameter)=0]"
			get {
				if (id_getNumberOfSessions == IntPtr.Zero)
					id_getNumberOfSessions = JNIEnv.GetMethodID (class_ref, "getNumberOfSessions", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getNumberOfSessions);
			}
		}

		static Delegate cb_getSessionPercentile;
#pragma warning disable 0169
		static Delegate GetGetSessionPercentileHandler ()
		{
			if (cb_getSessionPercentile == null)
				cb_getSessionPercentile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSessionPercentile);
			return cb_getSessionPercentile;
		}

		static float n_GetSessionPercentile (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionPercentile;
		}
#pragma warning restore 0169

		IntPtr id_getSessionPercentile;
		public unsafe float SessionPercentile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getSessionPercentile' and count(parameter)=0]"
			get {
				if (id_getSessionPercentile == IntPtr.Zero)
					id_getSessionPercentile = JNIEnv.GetMethodID (class_ref, "getSessionPercentile", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getSessionPercentile);
			}
		}

		static Delegate cb_getSpendPercentile;
#pragma warning disable 0169
		static Delegate GetGetSpendPercentileHandler ()
		{
			if (cb_getSpendPercentile == null)
				cb_getSpendPercentile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSpendPercentile);
			return cb_getSpendPercentile;
		}

		static float n_GetSpendPercentile (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SpendPercentile;
		}
#pragma warning restore 0169

		IntPtr id_getSpendPercentile;
		public unsafe float SpendPercentile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='getSpendPercentile' and count(parameter)=0]"
			get {
				if (id_getSpendPercentile == IntPtr.Zero)
					id_getSpendPercentile = JNIEnv.GetMethodID (class_ref, "getSpendPercentile", "()F");
				return JNIEnv.CallFloatMethod  (Handle, id_getSpendPercentile);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's describeContents request is answered by the managed peer's DescribeContents.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		IntPtr id_describeContents;
		public unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_describeContents);
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// Action rather than Func because the Java method returns void; the delegate's
			// parameters carry the JNI environment, the object, the Parcel handle and the flags.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			// The Parcel peer is resolved without taking ownership, and the raw int is cast to
			// ParcelableWriteFlags, so any bits with no named member pass through unchanged.
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (dest);
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

		static Delegate cb_isDataValid;
#pragma warning disable 0169
		static Delegate GetIsDataValidHandler ()
		{
			if (cb_isDataValid == null)
				cb_isDataValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDataValid);
			return cb_isDataValid;
		}

		static bool n_IsDataValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}
#pragma warning restore 0169

		IntPtr id_isDataValid;
		public unsafe bool IsDataValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/method[@name='isDataValid' and count(parameter)=0]"
			get {
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				// The signature ()Z is JNI's boolean result.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDataValid);
			}
		}

		static Delegate cb_freeze;
#pragma warning disable 0169
		static Delegate GetFreezeHandler ()
		{
			if (cb_freeze == null)
				cb_freeze = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Freeze);
			return cb_freeze;
		}

		static IntPtr n_Freeze (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.IPlayerStats __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.IPlayerStats> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result back into a JNI local reference, the form
			// a native method returns to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Freeze ());
		}
#pragma warning restore 0169

		IntPtr id_freeze;
		public unsafe global::Java.Lang.Object Freeze ()
		{
			if (id_freeze == IntPtr.Zero)
				id_freeze = JNIEnv.GetMethodID (class_ref, "freeze", "()Ljava/lang/Object;");
			// TransferLocalRef lets the wrapper take over, and later release, the local reference
			// returned by the call.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_freeze), JniHandleOwnership.TransferLocalRef);
		}

	}
}
