/*
 * Checks the Games bindings over Java objects and one managed callback class. Creator objects must
 * be backed by their own Java classes, the app-content, experience and badge wrappers must return
 * the field values set on the Java side, and a managed IGamesCallbacks must receive each callback
 * invoked through JNI by name and signature. Bundle makes a Bundle with one "level" entry, and
 * each test gives every object a different level so one object's extras can't be mistaken for
 * another's.
 */
using System;
using System.Linq;
using Android.Gms.Games;
using Android.Gms.Games.AppContent;
using Android.Gms.Games.Internal;
using Android.Gms.Games.Internal.Experience;
using Android.Gms.Games.Internal.Game;
using Android.Gms.Games.MultiPlayer.RealTime;
using Android.Runtime;
using StandIn;
using Xunit;

public class ContentAndCallbacksTests {
	/// <summary>
	/// TransferLocalRef hands the local reference over to the wrapper, so each handle should be
	/// passed here only once.
	/// </summary>
	static T Get<T> (IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.TransferLocalRef);

	static IntPtr Bundle (string value) => JavaSide.New ("android/os/Bundle", ("level", value));

	[Fact]
	public void EachCreatorHasAHandleOfItsJavaClass ()
	{
		// GetClassNameFromInstance yields dotted Java names, so the expected names use dots rather
		// than the slashes of JNI class paths.
		Assert.Equal ("com.google.android.gms.games.GameEntityCreator", JNIEnv.GetClassNameFromInstance (new GameEntityCreator ().Handle));
		Assert.Equal ("com.google.android.gms.games.appcontent.AppContentActionEntityCreator", JNIEnv.GetClassNameFromInstance (new AppContentActionEntityCreator ().Handle));
		Assert.Equal ("com.google.android.gms.games.appcontent.AppContentAnnotationEntityCreator", JNIEnv.GetClassNameFromInstance (new AppContentAnnotationEntityCreator ().Handle));
		Assert.Equal ("com.google.android.gms.games.appcontent.AppContentCardEntityCreator", JNIEnv.GetClassNameFromInstance (new AppContentCardEntityCreator ().Handle));
		Assert.Equal ("com.google.android.gms.games.appcontent.AppContentConditionEntityCreator", JNIEnv.GetClassNameFromInstance (new AppContentConditionEntityCreator ().Handle));
	}

	[Fact]
	public void SectionsAndCardsGiveTheirFieldsAndActions ()
	{
		// Actions is a function rather than a shared array so the section and the card each get
		// their own pair of Java action objects.
		IntPtr [] Actions () => new [] {
			JavaSide.New ("standin/games/AppContentAction", ("id", "a1"), ("type", "OPEN"), ("extras", Bundle ("3"))),
			JavaSide.New ("standin/games/AppContentAction", ("id", "a2"), ("type", "SHARE")) };
		var section = Get<IAppContentSection> (JavaSide.New ("standin/games/AppContentSection", ("id", "s1"), ("title", "News"), ("type", "LIST"),
			("extras", Bundle ("9")), ("actions", Actions ())));
		Assert.Equal (("s1", "News", "LIST", "9"), (section.Id, section.Title, section.Type, section.Extras.GetString ("level")));
		// The actions must come back in the Java order: a1, then a2.
		Assert.Equal (new [] { "a1", "a2" }, section.Actions.Select (a => a.Id));
		Assert.Equal (("OPEN", "3"), (section.Actions [0].Type, section.Actions [0].Extras.GetString ("level")));
		// The second action was built without extras, so its Extras must come back null rather
		// than as an empty Bundle.
		Assert.Null (section.Actions [1].Extras);
		var card = Get<IAppContentCard> (JavaSide.New ("standin/games/AppContentCard", ("id", "c1"), ("title", "Quest"), ("type", "BIG"),
			("description", "Go"), ("extras", Bundle ("1")), ("actions", Actions ())));
		Assert.Equal (("c1", "Quest", "BIG", "Go", "1"), (card.Id, card.Title, card.Type, card.Description, card.Extras.GetString ("level")));
		Assert.Equal (new [] { "OPEN", "SHARE" }, card.Actions.Select (a => a.Type));
	}

	[Fact]
	public void AnnotationTupleExperienceEventAndBadgeGiveTheirValues ()
	{
		var annotation = Get<IAppContentAnnotation> (JavaSide.New ("standin/games/AppContentAnnotation", ("id", "n1"), ("title", "Tip"), ("description", "Jump")));
		Assert.Equal (("n1", "Tip", "Jump"), (annotation.Id, annotation.Title, annotation.Description));
		var tuple = Get<IAppContentTuple> (JavaSide.New ("standin/games/AppContentTuple", ("name", "score"), ("value", "10")));
		Assert.Equal (("score", "10"), (tuple.Name, tuple.Value));
		Assert.Equal ("http://img/xp", Get<IExperienceEvent> (JavaSide.New ("standin/games/ExperienceEvent", ("iconImageUrl", "http://img/xp"))).IconImageUrl);
		// The type goes in as the int 2 and the icon as a Java Uri object, which is compared
		// through ToString.
		var badge = Get<IGameBadge> (JavaSide.New ("standin/games/GameBadge", ("title", "Gold"), ("description", "Top"), ("type", 2),
			("iconImageUri", JavaSide.New ("android/net/Uri$StringUri", ("uri", "content://badge")))));
		Assert.Equal (("Gold", "Top", 2, "content://badge"), (badge.Title, badge.Description, badge.Type, badge.IconImageUri.ToString ()));
	}

	/// <summary>
	/// Each callback appends a tagged entry to one string, so a single comparison checks which
	/// methods ran, with what arguments and in what order.
	/// </summary>
	class Callbacks : Java.Lang.Object, IGamesCallbacks {
		public string Log = "";
		public void OnInvitationRemoved (string invitationId) => Log += "invitation " + invitationId + ";";
		public void OnLeftRoom (int statusCode, string roomId) => Log += $"left {statusCode} {roomId};";
		public void OnP2PConnected (string participantId) => Log += "connected " + participantId + ";";
		public void OnP2PDisconnected (string participantId) => Log += "disconnected " + participantId + ";";
		public void OnRealTimeMessageReceived (RealTimeMessage message) => Log += $"message {message.SenderParticipantId} {string.Join (",", message.GetMessageData ())};";
		public void OnRequestRemoved (string requestId) => Log += "request " + requestId + ";";
		public void OnTurnBasedMatchRemoved (string matchId) => Log += "match " + matchId + ";";
	}

	[Fact]
	public unsafe void AManagedCallbacksReceivesEachJavaCallback ()
	{
		var callbacks = new Callbacks ();
		var klass = JNIEnv.GetObjectClass (callbacks.Handle);
		// fixed pins the array so JNI gets a stable pointer for the call; the method is looked up
		// on every call from its name and JNI signature, so a mismatched signature fails at
		// GetMethodID.
		void Call (string name, string sig, params JValue [] args)
		{
			fixed (JValue* p = args)
				JNIEnv.CallVoidMethod (callbacks.Handle, JNIEnv.GetMethodID (klass, name, sig), p);
		}
		// Makes a new Java string and passes its local reference as the argument.
		JValue Text (string s) => new JValue (JNIEnv.NewString (s));
		Call ("onInvitationRemoved", "(Ljava/lang/String;)V", Text ("i1"));
		Call ("onLeftRoom", "(ILjava/lang/String;)V", new JValue (7), Text ("r1"));
		Call ("onP2PConnected", "(Ljava/lang/String;)V", Text ("p1"));
		Call ("onP2PDisconnected", "(Ljava/lang/String;)V", Text ("p2"));
		// The message bytes 1 and 2 show up in the log as "1,2", which checks that the Java byte
		// array converts to managed bytes.
		Call ("onRealTimeMessageReceived", "(Lcom/google/android/gms/games/multiplayer/realtime/RealTimeMessage;)V", new JValue (JavaSide.New (
			"com/google/android/gms/games/multiplayer/realtime/RealTimeMessage", ("senderParticipantId", "p3"), ("messageData", new byte [] { 1, 2 }))));
		Call ("onRequestRemoved", "(Ljava/lang/String;)V", Text ("q1"));
		Call ("onTurnBasedMatchRemoved", "(Ljava/lang/String;)V", Text ("m1"));
		Assert.Equal ("invitation i1;left 7 r1;connected p1;disconnected p2;message p3 1,2;request q1;match m1;", callbacks.Log);
	}
}
