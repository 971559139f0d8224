/*
 * Exposes one action attached to promotional app content as a read-only, Java-backed object: an
 * id, a type string and a Bundle of extras, each read through the Java getter named in its
 * Register attribute. Because it is IParcelable and IFreezable, it can be parcelled across
 * processes or frozen into a standalone copy.
 */
using System;

using Android.Gms.Common.Data;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.AppContent
{
    [global::Android.Runtime.Register("com/google/android/gms/games/appcontent/AppContentAction", "", "Android.Gms.Games.AppContent.IAppContentActionInvoker")]
    public partial interface IAppContentAction : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, IJavaObject, IDisposable
    {
        /// <summary>
        /// The extras come back as an Android Bundle of keyed values, so readers must know which
        /// keys to look up.
        /// </summary>
        Bundle Extras
        {
            [global::Android.Runtime.Register("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Android.Gms.Games.AppContent.IAppContentActionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Games.AppContent.IAppContentActionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Type
        {
            [global::Android.Runtime.Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Android.Gms.Games.AppContent.IAppContentActionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
