/*
 * Describes one section of promotional content with the same id, title, type, extras and action
 * list as a card, but without a description. Each member is read through the Java getter named in
 * its Register attribute. Like the card it is parcelable and freezable, so a section can be passed
 * between processes or frozen into a copy.
 */
using System;
using System.Collections.Generic;

using Android.Gms.Common.Data;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.AppContent
{
    [global::Android.Runtime.Register("com/google/android/gms/games/appcontent/AppContentSection", "", "Android.Gms.Games.AppContent.IAppContentSectionInvoker")]
    public partial interface IAppContentSection : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, IJavaObject, IDisposable
    {
        /// <summary>
        /// Items are IAppContentAction, the same type a card's actions use, so code that handles
        /// actions can serve both.
        /// </summary>
        IList<IAppContentAction> Actions
        {
            [global::Android.Runtime.Register("getActions", "()Ljava/util/List;", "GetGetActionsHandler:Android.Gms.Games.AppContent.IAppContentSectionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The section's own extras Bundle, distinct from any card's extras.
        /// </summary>
        Bundle Extras
        {
            [global::Android.Runtime.Register("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Android.Gms.Games.AppContent.IAppContentSectionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Games.AppContent.IAppContentSectionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Games.AppContent.IAppContentSectionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Type
        {
            [global::Android.Runtime.Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Android.Gms.Games.AppContent.IAppContentSectionInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
