/*
 * A player of the games service, as IEvent.Player and the snapshot metadata's Owner return it. Each
 * property forwards to a Java getter through the invoker named in the Register attribute.
 */
using Android.Runtime;

namespace Android.Gms.Games
{
    [global::Android.Runtime.Register("com/google/android/gms/games/Player", "", "Android.Gms.Games.IPlayerInvoker")]
    public partial interface IPlayer : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        string DisplayName
        {
            [global::Android.Runtime.Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Android.Gms.Games.IPlayerInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string PlayerId
        {
            [global::Android.Runtime.Register("getPlayerId", "()Ljava/lang/String;", "GetGetPlayerIdHandler:Android.Gms.Games.IPlayerInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
