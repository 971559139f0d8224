/*
 * Exposes one in-game event record read from the games service: its id, name, description, count,
 * a formatted form of that count, icon references, visibility and the player it belongs to. Each
 * property forwards to a Java getter through the invoker named in its Register attribute. Name,
 * description and formatted value can also be copied into a caller-supplied CharArrayBuffer
 * instead of being returned as new strings.
 */
using Android.Gms.Common.Data;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Database;

namespace Android.Gms.Games.Event
{
    [global::Android.Runtime.Register("com/google/android/gms/games/event/Event", "", "Android.Gms.Games.Event.IEventInvoker")]
    public partial interface IEvent : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        string Description
        {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The id string is what IEvents.Increment and LoadByIds take, so key stored events by
        /// EventId rather than Name.
        /// </summary>
        string EventId
        {
            [global::Android.Runtime.Register("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// A display string for the count, kept separate from the raw Value below.
        /// </summary>
        string FormattedValue
        {
            [global::Android.Runtime.Register("getFormattedValue", "()Ljava/lang/String;", "GetGetFormattedValueHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The icon is offered both as an Android Uri here and as a URL string below, and each is a
        /// separate Java call.
        /// </summary>
        global::Android.Net.Uri IconImageUri
        {
            [global::Android.Runtime.Register("getIconImageUri", "()Landroid/net/Uri;", "GetGetIconImageUriHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string IconImageUrl
        {
            [global::Android.Runtime.Register("getIconImageUrl", "()Ljava/lang/String;", "GetGetIconImageUrlHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        bool IsVisible
        {
            [global::Android.Runtime.Register("isVisible", "()Z", "GetIsVisibleHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The player this event's data belongs to, returned as a Java-backed IPlayer.
        /// </summary>
        IPlayer Player
        {
            [global::Android.Runtime.Register("getPlayer", "()Lcom/google/android/gms/games/Player;", "GetGetPlayerHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// The J in the signature is a Java long, so the count is 64-bit on both sides.
        /// </summary>
        long Value
        {
            [global::Android.Runtime.Register("getValue", "()J", "GetGetValueHandler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// This overload writes into a CharArrayBuffer that the caller creates and owns, and can
        /// reuse across reads of many events.
        /// </summary>
        [global::Android.Runtime.Register("getDescription", "(Landroid/database/CharArrayBuffer;)V", "GetGetDescription_Landroid_database_CharArrayBuffer_Handler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
        void GetDescription(global::Android.Database.CharArrayBuffer dataOut);


        /// <summary>
        /// Writes the formatted count into the caller's buffer, mirroring the FormattedValue
        /// property.
        /// </summary>
        [global::Android.Runtime.Register("getFormattedValue", "(Landroid/database/CharArrayBuffer;)V", "GetGetFormattedValue_Landroid_database_CharArrayBuffer_Handler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
        void GetFormattedValue(global::Android.Database.CharArrayBuffer dataOut);


        /// <summary>
        /// Writes the name into the caller's buffer, mirroring the Name property.
        /// </summary>
        [global::Android.Runtime.Register("getName", "(Landroid/database/CharArrayBuffer;)V", "GetGetName_Landroid_database_CharArrayBuffer_Handler:Android.Gms.Games.Event.IEventInvoker, Xamarin.GooglePlayServices.Games")]
        void GetName(CharArrayBuffer dataOut);

    }
}
