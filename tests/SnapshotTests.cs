/*
 * Tests the binding of a snapshot metadata row. A SnapshotMetadataRef is built over a single-row
 * data holder made through JavaSide, then read through the ISnapshotMetadata members, frozen into
 * a separate object and written to a Parcel. Full sets every column, so AssertValues can compare
 * each property with the same literals, while the sparse test checks what absent columns read as.
 */
using System;
using System.Collections.Generic;
using Android.Database;
using Android.Gms.Games.Snapshot;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using StandIn;
using Xunit;

public class SnapshotTests {
	/// <summary>
	/// Wraps the new Java object and takes over its local reference; row 0 is the only row the
	/// holder is given.
	/// </summary>
	static SnapshotMetadataRef Ref (Dictionary<string, object> row) => Java.Lang.Object.GetObject<SnapshotMetadataRef> (JavaSide.New (
		"com/google/android/gms/games/snapshot/SnapshotMetadataRef", ("dataHolder", JavaSide.DataHolder (row)), ("row", 0)), JniHandleOwnership.TransferLocalRef);

	static SnapshotMetadataRef Full () => Ref (new Dictionary<string, object> {
		["title"] = "Level 3", ["description"] = "Castle gate", ["snapshotId"] = "s1", ["uniqueName"] = "slot-1", ["deviceName"] = "Pixel",
		["coverImageUrl"] = "http://img/1", ["coverImageAspectRatio"] = 1.5f, ["lastModifiedTimestamp"] = 1700L, ["playedTime"] = 3600L,
		["progressValue"] = 42L, ["hasChangePending"] = true,
		["coverImageUri"] = JavaSide.New ("android/net/Uri$StringUri", ("uri", "content://img/1")),
		["game"] = JavaSide.New ("standin/games/Game", ("applicationId", "app1"), ("displayName", "Quest")),
		["owner"] = JavaSide.New ("standin/games/Player", ("playerId", "p1"), ("displayName", "Ann")),
	});

	/// <summary>
	/// Used for both the live ref and its frozen copy, so both must report identical values for
	/// every column Full sets.
	/// </summary>
	static void AssertValues (ISnapshotMetadata m)
	{
		Assert.Equal (("Level 3", "Castle gate", "s1", "slot-1", "Pixel"), (m.Title, m.Description, m.SnapshotId, m.UniqueName, m.DeviceName));
		Assert.Equal (("http://img/1", 1.5f, "content://img/1"), (m.CoverImageUrl, m.CoverImageAspectRatio, m.CoverImageUri.ToString ()));
		Assert.Equal ((1700L, 3600L, 42L, true), (m.LastModifiedTimestamp, m.PlayedTime, m.ProgressValue, m.HasChangePending));
		Assert.Equal (("app1", "Quest"), (m.Game.ApplicationId, m.Game.DisplayName));
		Assert.Equal (("p1", "Ann"), (m.Owner.PlayerId, m.Owner.DisplayName));
	}

	[Fact]
	public void ARefReadsItsRowAndFreezesIntoMetadata ()
	{
		var r = Full ();
		AssertValues (r);
		Assert.True (r.IsDataValid);
		// Capacity 4 is shorter than the 11-character description, yet the assertion expects the
		// whole text, so GetDescription must supply a larger array and set SizeCopied to the
		// copied length.
		var buffer = new CharArrayBuffer (4);
		r.GetDescription (buffer);
		Assert.Equal ("Castle gate", new string (buffer.Data, 0, buffer.SizeCopied));
		var frozen = r.Freeze ().JavaCast<ISnapshotMetadata> ();
		// Freeze must yield a different type, not another ref over the same row.
		Assert.IsNotType<SnapshotMetadataRef> (frozen);
		AssertValues (frozen);
	}

	[Fact]
	public void UnsetTimesAndProgressAreUnknown ()
	{
		// Only the title is set, so the played time, progress, pending flag and game columns are
		// all absent.
		var r = Ref (new Dictionary<string, object> { ["title"] = "Empty" });
		Assert.Equal (SnapshotMetadataRef.InterfaceConsts.PlayedTimeUnknown, r.PlayedTime);
		Assert.Equal (SnapshotMetadataRef.InterfaceConsts.ProgressValueUnknown, r.ProgressValue);
		Assert.False (r.HasChangePending);
		Assert.Null (r.Game);
	}

	[Fact]
	public void WriteToParcelGivesTheValuesBack ()
	{
		var parcel = Parcel.Obtain ();
		Full ().WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Rewinds to the start so the reads below walk the values in the order WriteToParcel wrote
		// them.
		parcel.SetDataPosition (0);
		Assert.Equal (1.5f, parcel.ReadFloat ());
		Assert.Equal (("http://img/1", "Castle gate", "Pixel"), (parcel.ReadString (), parcel.ReadString (), parcel.ReadString ()));
		// The int 1 comes between the first three strings and the three longs in the written
		// order.
		Assert.Equal ((1, 1700L, 3600L, 42L), (parcel.ReadInt (), parcel.ReadLong (), parcel.ReadLong (), parcel.ReadLong ()));
		Assert.Equal (("s1", "Level 3", "slot-1"), (parcel.ReadString (), parcel.ReadString (), parcel.ReadString ()));
		// Pins the total size the parcel reports after the write.
		Assert.Equal (11, parcel.DataSize ());
	}
}
