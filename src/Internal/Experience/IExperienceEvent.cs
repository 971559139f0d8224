/*
 * Exposes one member of a Java experience event object, its icon image URL as a string, read
 * through the Java getIconImageUrl method named in the Register attribute.
 */
using Android.Runtime;
using Java.Lang;

namespace Android.Gms.Games.Internal.Experience
{
    [global::Android.Runtime.Register("com/google/android/gms/games/internal/experience/ExperienceEvent", "", "Android.Gms.Games.Internal.Experience.IExperienceEventInvoker")]
    public partial interface IExperienceEvent : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        string IconImageUrl
        {
            [global::Android.Runtime.Register("getIconImageUrl", "()Ljava/lang/String;", "GetGetIconImageUrlHandler:Android.Gms.Games.Internal.Experience.IExperienceEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
