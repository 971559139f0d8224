/*
 * Presents an annotation on promotional app content as three read-only strings, an id, a title and
 * a description, each forwarding to the Java method named in its Register attribute. Like the
 * other content types it is parcelable and freezable, so it can cross processes or be kept as a
 * frozen copy.
 */
using System;

using Android.Gms.Common.Data;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.AppContent
{
    [global::Android.Runtime.Register("com/google/android/gms/games/appcontent/AppContentAnnotation", "", "Android.Gms.Games.AppContent.IAppContentAnnotationInvoker")]
    public partial interface IAppContentAnnotation : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, IJavaObject, IDisposable
    {
        /// <summary>
        /// Read through the Java getDescription getter with no arguments.
        /// </summary>
        string Description
        {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.AppContent.IAppContentAnnotationInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Games.AppContent.IAppContentAnnotationInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Games.AppContent.IAppContentAnnotationInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
