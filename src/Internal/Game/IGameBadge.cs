/*
 * Exposes a game badge as a read-only, Java-backed object with a title, a description, an icon Uri
 * and a numeric type, each getter mapped to a Java method by its Register attribute. It is
 * parcelable and freezable like the other data objects here.
 */
using Android.Gms.Common.Data;
using Android.Net;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.Internal.Game
{
    [global::Android.Runtime.Register("com/google/android/gms/games/internal/game/GameBadge", "", "Android.Gms.Games.Internal.Game.IGameBadgeInvoker")]
    public partial interface IGameBadge : global::Android.OS.IParcelable, IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        string Description
        {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.Internal.Game.IGameBadgeInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// Uri here is Android.Net.Uri, brought in by the using directive, not System.Uri.
        /// </summary>
        Uri IconImageUri
        {
            [global::Android.Runtime.Register("getIconImageUri", "()Landroid/net/Uri;", "GetGetIconImageUriHandler:Android.Gms.Games.Internal.Game.IGameBadgeInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Games.Internal.Game.IGameBadgeInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        int Type
        {
            [global::Android.Runtime.Register("getType", "()I", "GetGetTypeHandler:Android.Gms.Games.Internal.Game.IGameBadgeInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

    }
}
