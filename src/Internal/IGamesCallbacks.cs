/*
 * Declares the callbacks through which the games service reports multiplayer and invitation
 * changes to the app: removed invitations, requests and turn-based matches, leaving a room, peer
 * connects and disconnects, and incoming real-time messages. It extends Android's IInterface, the
 * base of binder interfaces, so its methods are invoked by the other side rather than called by
 * the app. Each method is void, so a handler returns nothing to the caller.
 */
using Android.Gms.Games.MultiPlayer.RealTime;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.Internal
{
    [global::Android.Runtime.Register("com/google/android/gms/games/internal/IGamesCallbacks", "", "Android.Gms.Games.Internal.IGamesCallbacksInvoker")]
    public partial interface IGamesCallbacks : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        [global::Android.Runtime.Register("onInvitationRemoved", "(Ljava/lang/String;)V", "GetOnInvitationRemoved_Ljava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnInvitationRemoved(string invitationId);

        [global::Android.Runtime.Register("onLeftRoom", "(ILjava/lang/String;)V", "GetOnLeftRoom_ILjava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnLeftRoom(int statusCode, string roomId);

        /// <summary>
        /// The participant is identified only by an id string, so the handler must look up any
        /// other details it needs.
        /// </summary>
        [global::Android.Runtime.Register("onP2PConnected", "(Ljava/lang/String;)V", "GetOnP2PConnected_Ljava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnP2PConnected(string participantId);

        [global::Android.Runtime.Register("onP2PDisconnected", "(Ljava/lang/String;)V", "GetOnP2PDisconnected_Ljava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnP2PDisconnected(string participantId);

        /// <summary>
        /// The message arrives as a RealTimeMessage object from the realtime multiplayer namespace,
        /// not as raw bytes.
        /// </summary>
        [global::Android.Runtime.Register("onRealTimeMessageReceived", "(Lcom/google/android/gms/games/multiplayer/realtime/RealTimeMessage;)V", "GetOnRealTimeMessageReceived_Lcom_google_android_gms_games_multiplayer_realtime_RealTimeMessage_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnRealTimeMessageReceived(RealTimeMessage message);

        [global::Android.Runtime.Register("onRequestRemoved", "(Ljava/lang/String;)V", "GetOnRequestRemoved_Ljava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnRequestRemoved(string requestId);

        [global::Android.Runtime.Register("onTurnBasedMatchRemoved", "(Ljava/lang/String;)V", "GetOnTurnBasedMatchRemoved_Ljava_lang_String_Handler:Android.Gms.Games.Internal.IGamesCallbacksInvoker, Xamarin.GooglePlayServices.Games")]
        void OnTurnBasedMatchRemoved(string matchId);
    }
}
