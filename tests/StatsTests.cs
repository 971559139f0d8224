/*
 * Tests the player stats binding along three paths: reading through the interface invoker and
 * through the concrete entity, rebuilding from a Parcel with the Creator, and a Java call reaching
 * a managed subclass override. Each test builds a fresh Java entity from the same field values, so
 * AssertValues holds for every copy.
 */
using System;
using Android.Gms.Games.Stats;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using StandIn;
using Xunit;

public class StatsTests {
	/// <summary>
	/// No spendPercentile is passed, which is why AssertValues expects UnsetValue for it.
	/// </summary>
	static IntPtr Entity () => JavaSide.New ("com/google/android/gms/games/stats/PlayerStatsEntity", ("averageSessionLength", 12.5f), ("daysSinceLastPlayed", 3),
		("numberOfPurchases", 2), ("numberOfSessions", 40), ("sessionPercentile", 0.75f), ("isDataValid", true), ("versionCode", 1));

	static void AssertValues (IPlayerStats s)
	{
		Assert.Equal ((12.5f, 3, 2, 40), (s.AverageSessionLength, s.DaysSinceLastPlayed, s.NumberOfPurchases, s.NumberOfSessions));
		Assert.Equal ((0.75f, PlayerStats.UnsetValue), (s.SessionPercentile, s.SpendPercentile));
		Assert.True (s.IsDataValid);
	}

	[Fact]
	public void StatsReadThroughTheInvokerAndTheEntityAndSurviveFreeze ()
	{
		// GetObject takes over the local reference that Entity returns, so each wrapper needs its
		// own fresh handle.
		var invoked = Java.Lang.Object.GetObject<IPlayerStats> (Entity (), JniHandleOwnership.TransferLocalRef);
		AssertValues (invoked);
		AssertValues (invoked.Freeze ().JavaCast<IPlayerStats> ());
		var entity = Java.Lang.Object.GetObject<PlayerStatsEntity> (Entity (), JniHandleOwnership.TransferLocalRef);
		AssertValues (entity);
		Assert.Equal (1, entity.VersionCode);
		var frozen = entity.Freeze ().JavaCast<PlayerStatsEntity> ();
		// Freeze on the entity must create a new Java object rather than return the same one.
		Assert.NotEqual (entity.Handle, frozen.Handle);
		AssertValues (frozen);
	}

	[Fact]
	public void TheCreatorRebuildsAnEntityFromItsParcel ()
	{
		var parcel = Parcel.Obtain ();
		Java.Lang.Object.GetObject<IPlayerStats> (Entity (), JniHandleOwnership.TransferLocalRef).WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Rewinds so the Creator reads from where WriteToParcel began.
		parcel.SetDataPosition (0);
		AssertValues (PlayerStatsEntity.Creator.CreateFromParcel (parcel).JavaCast<IPlayerStats> ());
	}

	class Boosted : PlayerStatsEntity {
		public Boosted (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Doubles the Java value, so a Java-side caller can tell whether it reached the override.
		/// </summary>
		public override float AverageSessionLength => base.AverageSessionLength * 2;
	}

	[Fact]
	public unsafe void AJavaCallReachesAManagedOverride ()
	{
		var boosted = new Boosted (Entity (), JniHandleOwnership.TransferLocalRef);
		var klass = JNIEnv.GetObjectClass (boosted.Handle);
		// 12.5 doubled is 25, which shows the Java method call dispatches into the managed
		// override; getNumberOfSessions is not overridden and stays 40.
		Assert.Equal (25f, JNIEnv.CallFloatMethod (boosted.Handle, JNIEnv.GetMethodID (klass, "getAverageSessionLength", "()F")));
		Assert.Equal (40, JNIEnv.CallIntMethod (boosted.Handle, JNIEnv.GetMethodID (klass, "getNumberOfSessions", "()I")));
		var parcel = Parcel.Obtain ();
		boosted.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);
		// The parcel holds the undoubled 12.5, so WriteToParcel does not read through the
		// overridden getter.
		Assert.Equal (12.5f, parcel.ReadFloat ());
	}
}
