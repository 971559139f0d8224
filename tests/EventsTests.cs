/*
 * Tests the IEvents wrapper over a Java-side service holding two events: e1 "Wins", visible, and
 * e2 "Kills", hidden, each starting at value 10 and owned by player p1 "Ann". Increments go
 * through the wrapper and are then read back through Load and LoadByIds; the CharArrayBuffer
 * getters are checked on the first loaded event.
 */
using System;
using System.Linq;
using Android.Database;
using Android.Gms.Common.Apis;
using Android.Gms.Games.Event;
using Android.Runtime;
using Java.Interop;
using StandIn;
using Xunit;

public class EventsTests {
	static readonly GoogleApiClient client = new GoogleApiClient ();

	static IntPtr Event (string id, string name, bool visible) => JavaSide.New ("standin/games/Event", ("eventId", id), ("name", name),
		("description", name + " done"), ("value", 10L), ("isVisible", visible),
		("player", JavaSide.New ("standin/games/Player", ("playerId", "p1"), ("displayName", "Ann"))));

	static IEvents Service () => Java.Lang.Object.GetObject<IEvents> (JavaSide.Events (Event ("e1", "Wins", true), Event ("e2", "Kills", false)), JniHandleOwnership.TransferLocalRef);

	static IEvent [] Items (PendingResult pending)
	{
		// The result is cast to the load-events result type before its buffer is read.
		var buffer = pending.Await ().JavaCast<IEventsLoadEventsResult> ().Events;
		// Copies the buffer by index into an array, keeping the service's order.
		return Enumerable.Range (0, buffer.Count).Select (buffer.Get).ToArray ();
	}

	[Fact]
	public void IncrementsShowInLoadAndLoadByIds ()
	{
		var service = Service ();
		service.Increment (client, "e1", 2);
		// 1500 added to the starting 10 gives 1510, which FormattedValue must show with a group
		// separator as "1,510".
		service.Increment (client, "e2", 1500);
		var all = Items (service.Load (client, false));
		Assert.Equal (new [] { "e1", "e2" }, all.Select (e => e.EventId));
		Assert.Equal (new [] { 12L, 1510L }, all.Select (e => e.Value));
		Assert.Equal ("1,510", all [1].FormattedValue);
		Assert.Equal (new [] { "Wins done", "Kills done" }, all.Select (e => e.Description));
		Assert.Equal (new [] { true, false }, all.Select (e => e.IsVisible));
		Assert.Equal ("Ann", all [0].Player.DisplayName);
		Assert.Equal ("p1", all [0].Player.PlayerId);
		// An unknown id must yield no entry and no failure, so only e2 comes back.
		var some = Items (service.LoadByIds (client, true, "e2", "missing"));
		Assert.Equal ("Kills", some.Single ().Name);
		Assert.Equal (1510L, some.Single ().Value);
	}

	[Fact]
	public void CharArrayBufferGettersFillTheBufferPassedIn ()
	{
		var e = Items (Service ().Load (client, false)) [0];
		// The buffer holds 2 chars but the test expects all of "Wins", so GetName must supply a
		// larger Data array, with SizeCopied giving the length.
		var name = new CharArrayBuffer (2);
		e.GetName (name);
		Assert.Equal ("Wins", new string (name.Data, 0, name.SizeCopied));
		var description = new CharArrayBuffer (32);
		e.GetDescription (description);
		Assert.Equal ("Wins done", new string (description.Data, 0, description.SizeCopied));
		var value = new CharArrayBuffer (8);
		e.GetFormattedValue (value);
		// Value is still the starting 10 because each Service call builds a new service.
		Assert.Equal ("10", new string (value.Data, 0, value.SizeCopied));
	}
}
