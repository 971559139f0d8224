/*
 * A game of the games service, as the snapshot metadata's Game returns it. Each property forwards
 * to a Java getter through the invoker named in the Register attribute.
 */
using Android.Runtime;

namespace Android.Gms.Games
{
    [global::Android.Runtime.Register("com/google/android/gms/games/Game", "", "Android.Gms.Games.IGameInvoker")]
    public partial interface IGame : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        string ApplicationId
        {
            [global::Android.Runtime.Register("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler:Android.Gms.Games.IGameInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string DisplayName
        {
            [global::Android.Runtime.Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Android.Gms.Games.IGameInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
