/*
 * Describes one promotional content card as a read-only, Java-backed object: identifying strings,
 * an extras Bundle and the list of actions a user can take on it. Each getter forwards through the
 * invoker named in its Register attribute to the matching Java method. It shares the Id, Title,
 * Type, Extras and Actions members with IAppContentSection and adds a Description.
 */
using System;
using System.Collections.Generic;

using Android.Gms.Common.Data;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.AppContent
{
    [global::Android.Runtime.Register("com/google/android/gms/games/appcontent/AppContentCard", "", "Android.Gms.Games.AppContent.IAppContentCardInvoker")]
    public partial interface IAppContentCard : global::Android.OS.IParcelable, IFreezable, IJavaObject, IDisposable
    {
        /// <summary>
        /// Java's getActions returns a java.util.List, seen here as IList&lt;IAppContentAction&gt;,
        /// and each element is itself a Java-backed action object.
        /// </summary>
        IList<IAppContentAction> Actions
        {
            [global::Android.Runtime.Register("getActions", "()Ljava/util/List;", "GetGetActionsHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Description
        {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The card's extra data arrives as an Android Bundle, separate from the extras each of its
        /// actions carries.
        /// </summary>
        Bundle Extras
        {
            [global::Android.Runtime.Register("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string Id
        {
            [global::Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// Type is a string here, unlike the int Type on game badges, so comparisons are by text.
        /// </summary>
        string Type
        {
            [global::Android.Runtime.Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Android.Gms.Games.AppContent.IAppContentCardInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
