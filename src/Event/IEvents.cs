/*
 * Binds the games service's events API: one call adds to an event's count and two calls load event
 * data, each taking a GoogleApiClient first. Increment returns nothing, while Load and LoadByIds
 * return a PendingResult. IEventsLoadEventsResult describes a completed load: it exposes an
 * EventBuffer and implements IReleasable, so its holder releases it when done.
 */
using Android.Gms.Common.Apis;
using Android.Runtime;
using System;

namespace Android.Gms.Games.Event
{
    [global::Android.Runtime.Register("com/google/android/gms/games/event/Events", "", "Android.Gms.Games.Event.IEventsInvoker")]
    public partial interface IEvents : global::Android.Runtime.IJavaObject, IDisposable
    {
        /// <summary>
        /// Returns void, so whether the increment took effect cannot be observed from this call.
        /// </summary>
        [global::Android.Runtime.Register("increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
        void Increment(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string eventId, int incrementAmount);

        /// <summary>
        /// The trailing Z is the Java boolean forceReload, and the PendingResult completes later.
        /// </summary>
        [global::Android.Runtime.Register("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult Load(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload);

        /// <summary>
        /// The signature's [Ljava/lang/String; shows that the ids cross as one Java String array.
        /// Because of params, LoadByIds(client, false, "a", "b") sends a two-element array, and
        /// passing no ids sends an empty one.
        /// </summary>
        [global::Android.Runtime.Register("loadByIds", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z[Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadByIds_Lcom_google_android_gms_common_api_GoogleApiClient_ZarrayLjava_lang_String_Handler:Android.Gms.Games.Event.IEventsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult LoadByIds(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload, params string[] eventIds);
    }

    [global::Android.Runtime.Register("com/google/android/gms/games/event/Events$LoadEventsResult", "", "Android.Gms.Games.Event.IEventsLoadEventsResultInvoker")]
    public partial interface IEventsLoadEventsResult : global::Android.Runtime.IJavaObject, global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, IDisposable
    {

        /// <summary>
        /// The result owns this buffer, so read or freeze the events needed before releasing the
        /// result.
        /// </summary>
        EventBuffer Events
        {
            [global::Android.Runtime.Register("getEvents", "()Lcom/google/android/gms/games/event/EventBuffer;", "GetGetEventsHandler:Android.Gms.Games.Event.IEventsLoadEventsResultInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
