/*
 * Wraps a Java player-statistics object so managed code can read its values through JNI, and lets
 * Java calls on a managed subclass reach managed overrides. Each property looks up and caches its
 * Java method ID on first use, then calls that method on the wrapped Handle, choosing a virtual or
 * nonvirtual call by comparing the runtime type with ThresholdType. The static n_ methods and
 * their Get...Handler factories run the other way: Java calls n_, which finds the managed wrapper
 * and reads its virtual member. Method IDs, the class reference and callback delegates sit in
 * static fields shared by every instance. Freeze hands its ID slot, class and handle to
 * FreezeMethodImplementor.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.Stats {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/stats/PlayerStatsEntity", DoNotGenerateAcw=true)]
	public partial class PlayerStatsEntity : global::Java.Lang.Object, global::Android.Gms.Common.Internal.SafeParcel.ISafeParcelable, global::Android.Gms.Games.Stats.IPlayerStats, global::Android.OS.IParcelable {
		/// <summary>
		/// Passed by reference into FreezeMethodImplementor.Freeze, so whatever that call stores
		/// here persists across calls; because the field is per instance, each wrapper keeps its
		/// own slot.
		/// </summary>
		private IntPtr id_freeze;

		 /// <summary>
		 /// Reads the Java class's static CREATOR field, the object Android uses to rebuild this
		 /// type from a Parcel.
		 /// </summary>
		 [global::Android.Runtime.RegisterAttribute ("CREATOR")]
	public static global::Android.OS.IParcelableCreator Creator {
		get {
			// The field ID is looked up once and kept in a static. A zero ID means it has not been
			// looked up yet.
			if (CREATOR_jfieldId == IntPtr.Zero)
				CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
			// GetStaticObjectField returns a JNI local reference. TransferLocalRef gives it to the
			// returned wrapper, so it is released without a separate delete.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
		}
	}
		private static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Starts as zero. FindClass fills it through the ref parameter on the first lookup, and
		/// later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the nonvirtual dispatch path depend on this class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/stats/PlayerStatsEntity", ref java_class_handle);
			}
		}
		/// <summary>
		/// The runtime uses this to wrap an existing Java instance. The transfer value tells the
		/// base class whether to take over, copy or leave the incoming reference.
		/// </summary>
		protected PlayerStatsEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Marks where dispatch switches to nonvirtual calls. It pairs with ThresholdType in each
		/// member's type check.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member. Only an exact PlayerStatsEntity takes the plain
		/// virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PlayerStatsEntity); }
		}

		/// <summary>
		/// Built at most once and shared. It keeps the delegate alive for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getAverageSessionLength;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute of AverageSessionLength.
		/// JNINativeWrapper wraps n_GetAverageSessionLength so a managed exception is not thrown
		/// straight across the JNI boundary.
		/// </summary>
		static Delegate GetGetAverageSessionLengthHandler ()
		{
			if (cb_getAverageSessionLength == null)
				cb_getAverageSessionLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAverageSessionLength);
			return cb_getAverageSessionLength;
		}

		/// <summary>
		/// Entry point for Java calls. It reads the virtual property, so an override in a managed
		/// subclass supplies the float returned to Java.
		/// </summary>
		static float n_GetAverageSessionLength (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this belongs to the JNI caller for this call only and
			// the wrapper must not release it.
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AverageSessionLength;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID of getAverageSessionLength, whose descriptor "()F" means no arguments and a
		/// float result.
		/// </summary>
		static IntPtr id_getAverageSessionLength;
		public virtual float AverageSessionLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getAverageSessionLength' and count(parameter)=0]"
			[Register ("getAverageSessionLength", "()F", "GetGetAverageSessionLengthHandler")]
			get {
				// Lazy lookup. A zero ID triggers GetMethodID once, and later reads skip it.
				if (id_getAverageSessionLength == IntPtr.Zero)
					id_getAverageSessionLength = JNIEnv.GetMethodID (class_ref, "getAverageSessionLength", "()F");
				try {

					// For an exact PlayerStatsEntity, a normal virtual call is right. For a
					// managed subclass, a virtual call would reach the Java override that calls
					// back into the managed override, which would then call here again. The
					// nonvirtual call on ThresholdClass runs the Java base implementation instead,
					// and its method ID is looked up on every such call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getAverageSessionLength);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAverageSessionLength", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same callback pattern as above, for the int-valued days-since-last-played getter.
		/// </summary>
		static Delegate cb_getDaysSinceLastPlayed;
#pragma warning disable 0169
		static Delegate GetGetDaysSinceLastPlayedHandler ()
		{
			if (cb_getDaysSinceLastPlayed == null)
				cb_getDaysSinceLastPlayed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDaysSinceLastPlayed);
			return cb_getDaysSinceLastPlayed;
		}

		/// <summary>
		/// Returns whatever the virtual DaysSinceLastPlayed yields, so a managed override is what
		/// Java sees.
		/// </summary>
		static int n_GetDaysSinceLastPlayed (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DaysSinceLastPlayed;
		}
#pragma warning restore 0169

		static IntPtr id_getDaysSinceLastPlayed;
		/// <summary>
		/// "()I" maps Java int to C# int with no conversion. The value is passed through exactly as
		/// Java returns it.
		/// </summary>
		public virtual int DaysSinceLastPlayed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getDaysSinceLastPlayed' and count(parameter)=0]"
			[Register ("getDaysSinceLastPlayed", "()I", "GetGetDaysSinceLastPlayedHandler")]
			get {
				if (id_getDaysSinceLastPlayed == IntPtr.Zero)
					id_getDaysSinceLastPlayed = JNIEnv.GetMethodID (class_ref, "getDaysSinceLastPlayed", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDaysSinceLastPlayed);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDaysSinceLastPlayed", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the boolean isDataValid callback. Its Func signature returns bool to match
		/// the "()Z" descriptor.
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDataValid;
		}
#pragma warning restore 0169

		static IntPtr id_isDataValid;
		/// <summary>
		/// Reads the Java object's own validity flag through CallBooleanMethod. Nothing is computed
		/// or cached on the managed side.
		/// </summary>
		public virtual bool IsDataValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='isDataValid' and count(parameter)=0]"
			[Register ("isDataValid", "()Z", "GetIsDataValidHandler")]
			get {
				if (id_isDataValid == IntPtr.Zero)
					id_isDataValid = JNIEnv.GetMethodID (class_ref, "isDataValid", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isDataValid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDataValid", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the purchase count, built on the first request for
		/// GetGetNumberOfPurchasesHandler.
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfPurchases;
		}
#pragma warning restore 0169

		static IntPtr id_getNumberOfPurchases;
		/// <summary>
		/// Each read calls into Java; the count is not cached, so repeated reads reflect the Java
		/// object's current answer.
		/// </summary>
		public virtual int NumberOfPurchases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getNumberOfPurchases' and count(parameter)=0]"
			[Register ("getNumberOfPurchases", "()I", "GetGetNumberOfPurchasesHandler")]
			get {
				if (id_getNumberOfPurchases == IntPtr.Zero)
					id_getNumberOfPurchases = JNIEnv.GetMethodID (class_ref, "getNumberOfPurchases", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNumberOfPurchases);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumberOfPurchases", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the session count, same lazy pattern as the other handlers.
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumberOfSessions;
		}
#pragma warning restore 0169

		static IntPtr id_getNumberOfSessions;
		/// <summary>
		/// Int getter "()I", dispatched like the other properties through the ThresholdType check.
		/// </summary>
		public virtual int NumberOfSessions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getNumberOfSessions' and count(parameter)=0]"
			[Register ("getNumberOfSessions", "()I", "GetGetNumberOfSessionsHandler")]
			get {
				if (id_getNumberOfSessions == IntPtr.Zero)
					id_getNumberOfSessions = JNIEnv.GetMethodID (class_ref, "getNumberOfSessions", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNumberOfSessions);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumberOfSessions", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the session percentile, with a float result to match "()F".
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionPercentile;
		}
#pragma warning restore 0169

		static IntPtr id_getSessionPercentile;
		/// <summary>
		/// The float comes straight from Java with no scaling or range check here.
		/// </summary>
		public virtual float SessionPercentile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getSessionPercentile' and count(parameter)=0]"
			[Register ("getSessionPercentile", "()F", "GetGetSessionPercentileHandler")]
			get {
				if (id_getSessionPercentile == IntPtr.Zero)
					id_getSessionPercentile = JNIEnv.GetMethodID (class_ref, "getSessionPercentile", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getSessionPercentile);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionPercentile", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the spend percentile, built once and reused.
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SpendPercentile;
		}
#pragma warning restore 0169

		static IntPtr id_getSpendPercentile;
		/// <summary>
		/// Float getter "()F". The managed side adds no clamping or conversion.
		/// </summary>
		public virtual float SpendPercentile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getSpendPercentile' and count(parameter)=0]"
			[Register ("getSpendPercentile", "()F", "GetGetSpendPercentileHandler")]
			get {
				if (id_getSpendPercentile == IntPtr.Zero)
					id_getSpendPercentile = JNIEnv.GetMethodID (class_ref, "getSpendPercentile", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getSpendPercentile);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSpendPercentile", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the version code, returned to Java as an int.
		/// </summary>
		static Delegate cb_getVersionCode;
#pragma warning disable 0169
		static Delegate GetGetVersionCodeHandler ()
		{
			if (cb_getVersionCode == null)
				cb_getVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVersionCode);
			return cb_getVersionCode;
		}

		static int n_GetVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VersionCode;
		}
#pragma warning restore 0169

		static IntPtr id_getVersionCode;
		/// <summary>
		/// Reads the Java object's getVersionCode, the value the ISafeParcelable contract exposes.
		/// </summary>
		public virtual int VersionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='getVersionCode' and count(parameter)=0]"
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")]
			get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getVersionCode);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionCode", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate that lets Java's describeContents reach an override of
		/// DescribeContents.
		/// </summary>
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
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for describeContents, which belongs to the Android Parcelable contract and
		/// returns an int flag mask.
		/// </summary>
		static IntPtr id_describeContents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.stats']/class[@name='PlayerStatsEntity']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_describeContents);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "describeContents", "()I"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for writeToParcel, typed as an Action because the Java method is void and takes
		/// a Parcel and an int.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Converts both JNI arguments before calling the managed WriteToParcel, so an override
		/// receives typed objects rather than raw handles.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_output, int native_flags)
		{
			global::Android.Gms.Games.Stats.PlayerStatsEntity __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Stats.PlayerStatsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel reference is owned by the Java caller, hence DoNotTransfer; the wrapper
			// must not release it.
			global::Android.OS.Parcel output = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_output, JniHandleOwnership.DoNotTransfer);
			// A plain cast keeps every bit of the int, including bits that have no named
			// ParcelableWriteFlags member.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (output, flags);
		}
#pragma warning restore 0169

		static IntPtr id_ctor_Lcom_google_android_gms_games_stats_PlayerStats_;

		/// <summary>
		/// Returns a plain Java.Lang.Object, so callers need their own cast to use the result as
		/// player stats.
		/// </summary>
		public global::Java.Lang.Object Freeze ()
		{
			return global::Android.Gms.Games.Stats.FreezeMethodImplementor.Freeze (ref id_freeze, class_ref, Handle);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel output, global::Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (output);
			__args [1] = new JValue ((int) flags);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
		}

		/// <summary>
		/// A nested static class carries the interface's UNSET_VALUE constant alongside the class
		/// that implements that interface.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.games.stats']/interface[@name='PlayerStats']/field[@name='UNSET_VALUE']"
			[Register ("UNSET_VALUE")]
			public const float UnsetValue = -1f;
		}
	}
}
