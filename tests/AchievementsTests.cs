/*
 * Exercises the achievements binding in both directions: Java achievement objects reached through
 * the managed IAchievements wrapper, and a managed implementation reached through raw JNI calls.
 * Service builds a new Java-side service for each test, with an incremental "inc" of 5 steps that
 * starts revealed and a hidden standard "hid", so every test starts from the same state. State
 * reloads the whole buffer and reads the raw "state" field over JNI rather than through the
 * binding. The assertions on the shared client only check that it arrives as a non-null object.
 */
using System;
using System.Linq;
using Android.Gms.Common.Apis;
using Android.Gms.Games.Achievement;
using Android.Runtime;
using Java.Interop;
using StandIn;
using Xunit;

public unsafe class AchievementsTests {
	static readonly GoogleApiClient client = new GoogleApiClient ();

	static IAchievements Service () => Java.Lang.Object.GetObject<IAchievements> (JavaSide.Achievements (
		("inc", Achievement.TypeIncremental, 5, Achievement.StateRevealed), ("hid", Achievement.TypeStandard, 0, Achievement.StateHidden)), JniHandleOwnership.TransferLocalRef);

	static int State (IAchievements service, string id)
	{
		// JavaCast is needed because Await yields the general result type; the achievements buffer
		// it exposes is then read by index.
		var buffer = service.Load (client, false).Await ().JavaCast<IAchievementsLoadAchievementsResult> ().Achievements;
		// Single throws if no entry or more than one entry carries the id, so a missing or
		// duplicated achievement fails the test here instead of yielding some other state.
		return (int) JavaSide.Field (Enumerable.Range (0, buffer.Count).Select (buffer.Get).Single (a => (string) JavaSide.Field (a.Handle, "achievementId") == id).Handle, "state");
	}

	[Fact]
	public void IncrementRevealUnlockAndLoadGoThroughTheInvoker ()
	{
		var service = Service ();
		// Two of the five steps leave "inc" revealed; the next three reach the total of 5, so the
		// test expects unlocked only after the second call.
		service.Increment (client, "inc", 2);
		Assert.Equal (Achievement.StateRevealed, State (service, "inc"));
		service.Increment (client, "inc", 3);
		Assert.Equal (Achievement.StateUnlocked, State (service, "inc"));
		service.Reveal (client, "hid");
		Assert.Equal (Achievement.StateRevealed, State (service, "hid"));
		var loaded = service.Load (client, true).Await ().JavaCast<IAchievementsLoadAchievementsResult> ();
		Assert.Equal (2, loaded.Achievements.Count);
		// After Release the test expects the same buffer to report zero entries.
		loaded.Release ();
		Assert.Equal (0, loaded.Achievements.Count);
		Assert.Equal ("com.google.android.gms.games.VIEW_ACHIEVEMENTS", service.GetAchievementsIntent (client).Action);
	}

	[Fact]
	public void ImmediateFormsNameTheAchievementAndCarryTheStatus ()
	{
		var service = Service ();
		// Setting the steps straight to the total of 5 unlocks "inc" in one call, and the result
		// names the achievement and reports success.
		var set = service.SetStepsImmediate (client, "inc", 5).Await ().JavaCast<IAchievementsUpdateAchievementResult> ();
		Assert.Equal ("inc", set.AchievementId);
		Assert.True (set.Status.IsSuccess);
		Assert.Equal (Achievement.StateUnlocked, State (service, "inc"));
		var unlock = service.UnlockImmediate (client, "hid").Await ().JavaCast<IAchievementsUpdateAchievementResult> ();
		Assert.Equal ("hid", unlock.AchievementId);
		Assert.Equal (Achievement.StateUnlocked, State (service, "hid"));
		// Incrementing the standard "hid" and revealing the unknown "none" must both fail, and the
		// failure is expected in Status rather than as an exception.
		Assert.False (service.IncrementImmediate (client, "hid", 1).Await ().JavaCast<IAchievementsUpdateAchievementResult> ().Status.IsSuccess);
		Assert.False (service.RevealImmediate (client, "none").Await ().JavaCast<IAchievementsUpdateAchievementResult> ().Status.IsSuccess);
	}

	[Fact]
	public void AHandleOfAnotherClassIsRefused ()
	{
		// A Bundle's class does not implement the achievements interface, so GetObject must throw
		// instead of wrapping the handle.
		Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IAchievements> (JavaSide.New ("android/os/Bundle"), JniHandleOwnership.TransferLocalRef));
	}

	/// <summary>
	/// Only Increment and Unlock record anything, in call order; the other members exist just to
	/// satisfy the interface.
	/// </summary>
	class Recorder : Java.Lang.Object, IAchievements {
		public string Calls = "";
		public Android.Content.Intent GetAchievementsIntent (GoogleApiClient apiClient) => null;
		public void Increment (GoogleApiClient apiClient, string id, int numSteps) => Calls += $"increment {id} {numSteps} {apiClient != null};";
		public PendingResult IncrementImmediate (GoogleApiClient apiClient, string id, int numSteps) => null;
		public PendingResult Load (GoogleApiClient apiClient, bool forceReload) => null;
		public void Reveal (GoogleApiClient apiClient, string id) {}
		public PendingResult RevealImmediate (GoogleApiClient apiClient, string id) => null;
		public void SetSteps (GoogleApiClient apiClient, string id, int numSteps) {}
		public PendingResult SetStepsImmediate (GoogleApiClient apiClient, string id, int numSteps) => null;
		public void Unlock (GoogleApiClient apiClient, string id) => Calls += $"unlock {id};";
		public PendingResult UnlockImmediate (GoogleApiClient apiClient, string id) => null;
	}

	[Fact]
	public void AJavaCallReachesAManagedImplementation ()
	{
		var managed = new Recorder ();
		var klass = JNIEnv.GetObjectClass (managed.Handle);
		// One argument array serves both calls: unlock's signature takes two parameters, so it
		// reads only the first two values and the int is ignored. stackalloc gives a pointer that
		// JNI can use without pinning.
		var args = stackalloc JValue [] { new JValue (client), new JValue (JNIEnv.NewString ("inc")), new JValue (4) };
		JNIEnv.CallVoidMethod (managed.Handle, JNIEnv.GetMethodID (klass, "increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V"), args);
		JNIEnv.CallVoidMethod (managed.Handle, JNIEnv.GetMethodID (klass, "unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V"), args);
		// The text shows both Java calls reached the managed methods in order, with the Java
		// string and int converted and the client arriving non-null.
		Assert.Equal ("increment inc 4 True;unlock inc;", managed.Calls);
	}
}
