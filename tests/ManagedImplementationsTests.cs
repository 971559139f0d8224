/*
 * Checks the reverse direction: managed classes implementing binding interfaces are called from
 * Java through JNI by method name and signature, and their results must come back converted. Event
 * covers strings, a long, a bool, a Uri, a nested player and a CharArrayBuffer out-parameter;
 * Tuple covers plain strings; Stats records the Parcel that writeToParcel receives. A final
 * reflection query lists every registered connector in the binding assembly whose handler method
 * cannot be found.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.Database;
using Android.Gms.Games;
using Android.Gms.Games.AppContent;
using Android.Gms.Games.Event;
using Android.Gms.Games.Stats;
using Android.OS;
using Android.Runtime;
using StandIn;
using Xunit;

public unsafe class ManagedImplementationsTests {
	class Player : Java.Lang.Object, IPlayer {
		public string DisplayName => "Ada";
		public string PlayerId => "p1";
	}

	class Event : Java.Lang.Object, IEvent {
		public string Description => "desc";
		public string EventId => "e1";
		public string FormattedValue => "7 wins";
		/// <summary>
		/// Each read builds a new Java Uri and wraps it, taking over its local reference.
		/// </summary>
		public Android.Net.Uri IconImageUri => Java.Lang.Object.GetObject<Android.Net.Uri> (JavaSide.New ("android/net/Uri$StringUri", ("uri", "content://icon")), JniHandleOwnership.TransferLocalRef);
		public string IconImageUrl => "http://icon";
		public bool IsVisible => true;
		public string Name => "Wins";
		public IPlayer Player { get; } = new Player ();
		/// <summary>
		/// 7L &lt;&lt; 40 is 7696581394432, beyond the int range, so a long cut to 32 bits on the
		/// way to Java would fail the check.
		/// </summary>
		public long Value => 7L << 40;
		public void GetDescription (CharArrayBuffer dataOut) {}
		public void GetFormattedValue (CharArrayBuffer dataOut) {}
		/// <summary>
		/// Copies the chars into Data without setting SizeCopied, so the test reads the first 4
		/// chars directly.
		/// </summary>
		public void GetName (CharArrayBuffer dataOut) => Name.CopyTo (0, dataOut.Data, 0, Name.Length);
		public int DescribeContents () => 0;
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) {}
		public bool IsDataValid => true;
		public Java.Lang.Object Freeze () => this;
	}

	class Tuple : Java.Lang.Object, IAppContentTuple {
		public string Name => "level";
		public string Value => "3";
		public int DescribeContents () => 0;
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) {}
		public bool IsDataValid => true;
		public Java.Lang.Object Freeze () => this;
	}

	class Stats : Java.Lang.Object, IPlayerStats {
		public Parcel Written;
		public float AverageSessionLength => 0;
		public int DaysSinceLastPlayed => 0;
		public int NumberOfPurchases => 0;
		public int NumberOfSessions => 0;
		public float SessionPercentile => 0;
		public float SpendPercentile => 0;
		public int DescribeContents () => 0;
		/// <summary>
		/// Written keeps the parcel only when the flags equal ReturnValue, so IsDataValid turns
		/// true only after such a call.
		/// </summary>
		public void WriteToParcel (Parcel dest, ParcelableWriteFlags flags) => Written = flags == ParcelableWriteFlags.ReturnValue ? dest : null;
		public bool IsDataValid => Written != null;
		public Java.Lang.Object Freeze () => this;
	}

	/// <summary>
	/// The method id is looked up on the object's runtime class each time.
	/// </summary>
	static IntPtr Id (IJavaObject o, string name, string sig) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (o.Handle), name, sig);
	/// <summary>
	/// Calls a no-argument method that returns a String and converts the reply, letting GetString
	/// take over the local reference.
	/// </summary>
	static string Text (IJavaObject o, string name) => JNIEnv.GetString (JNIEnv.CallObjectMethod (o.Handle, Id (o, name, "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

	[Fact]
	public void JavaReachesEveryMemberOfAManagedImplementation ()
	{
		var e = new Event ();
		Assert.Equal (new [] { "desc", "e1", "7 wins", "http://icon", "Wins" }, new [] { "getDescription", "getEventId", "getFormattedValue", "getIconImageUrl", "getName" }.Select (m => Text (e, m)));
		Assert.Equal (7L << 40, JNIEnv.CallLongMethod (e.Handle, Id (e, "getValue", "()J")));
		Assert.True (JNIEnv.CallBooleanMethod (e.Handle, Id (e, "isVisible", "()Z")));
		Assert.Equal ("content://icon", Java.Lang.Object.GetObject<Android.Net.Uri> (JNIEnv.CallObjectMethod (e.Handle, Id (e, "getIconImageUri", "()Landroid/net/Uri;")), JniHandleOwnership.TransferLocalRef).ToString ());
		var player = Java.Lang.Object.GetObject<IPlayer> (JNIEnv.CallObjectMethod (e.Handle, Id (e, "getPlayer", "()Lcom/google/android/gms/games/Player;")), JniHandleOwnership.TransferLocalRef);
		// The Java player must map back to the very same managed instance, not a new wrapper.
		Assert.Same (e.Player, player);
		Assert.Equal ("Ada", Text (player, "getDisplayName"));
		var buffer = new CharArrayBuffer (8);
		// args is reused below: only the first slot changes, so the 1 stays as the flags argument
		// of writeToParcel.
		var args = stackalloc JValue [] { new JValue (buffer), new JValue (1) };
		JNIEnv.CallVoidMethod (e.Handle, Id (e, "getName", "(Landroid/database/CharArrayBuffer;)V"), args);
		Assert.Equal ("Wins", new string (buffer.Data, 0, 4));

		var tuple = new Tuple ();
		Assert.Equal ("level=3", Text (tuple, "getName") + "=" + Text (tuple, "getValue"));

		var stats = new Stats ();
		var parcel = Parcel.Obtain ();
		args [0] = new JValue (parcel);
		// The int 1 passed as flags must arrive as ReturnValue, or Written stays null and the next
		// assertion fails.
		JNIEnv.CallVoidMethod (stats.Handle, Id (stats, "writeToParcel", "(Landroid/os/Parcel;I)V"), args);
		Assert.Same (parcel, stats.Written);
		Assert.True (JNIEnv.CallBooleanMethod (stats.Handle, Id (stats, "isDataValid", "()Z")));

		// A connector has the form "Method:Type, Assembly": parts[0] is the handler name and the
		// text before the first comma is the type. Members with no connector, or with no colon in
		// it, are skipped.
		var missing = from t in typeof (IEvent).Assembly.GetTypes ()
			from m in t.GetMembers (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
			from a in m.GetCustomAttributes<RegisterAttribute> ()
			let parts = (a.Connector ?? "").Split (':')
			where parts.Length > 1 && t.Assembly.GetType (parts [1].Split (',') [0])?.GetMethod (parts [0], BindingFlags.Static | BindingFlags.NonPublic) == null
			select a.Connector;
		// Any connector whose type or static non-public handler method can't be found is listed
		// and fails the test.
		Assert.Empty (missing);
	}
}
