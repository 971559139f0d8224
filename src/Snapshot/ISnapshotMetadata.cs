/*
 * The metadata of a saved game: title, description, ids, times, progress, cover image, device, game
 * and owner. SnapshotMetadataRef reads it from a row of a data buffer; its frozen copy and any other
 * Java implementation are reached through ISnapshotMetadataInvoker.
 */
using Android.Runtime;

namespace Android.Gms.Games.Snapshot
{
    [global::Android.Runtime.Register("com/google/android/gms/games/snapshot/SnapshotMetadata", "", "Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker")]
    public partial interface ISnapshotMetadata : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Every member is a read-only property except GetDescription; implementations must also
        /// provide DescribeContents and WriteToParcel from IParcelable, and IsDataValid and Freeze
        /// from IFreezable.
        /// </summary>
        float CoverImageAspectRatio
        {
            // The third Register argument names the connector the runtime uses when Java calls
            // getCoverImageAspectRatio on a managed implementation:
            // GetGetCoverImageAspectRatioHandler on ISnapshotMetadataInvoker, in the
            // Xamarin.GooglePlayServices.Games assembly. The signature ()F means no arguments and
            // a float result.
            [global::Android.Runtime.Register("getCoverImageAspectRatio", "()F", "GetGetCoverImageAspectRatioHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// CoverImageUri and CoverImageUrl give the cover image as an android.net.Uri object and as
        /// a plain string.
        /// </summary>
        global::Android.Net.Uri CoverImageUri
        {
            [global::Android.Runtime.Register("getCoverImageUri", "()Landroid/net/Uri;", "GetGetCoverImageUriHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string CoverImageUrl
        {
            [global::Android.Runtime.Register("getCoverImageUrl", "()Ljava/lang/String;", "GetGetCoverImageUrlHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// Description returns the whole string in one call; GetDescription at the end fills a
        /// buffer the caller supplies instead.
        /// </summary>
        string Description
        {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string DeviceName
        {
            [global::Android.Runtime.Register("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// Game and Owner return other bound interfaces, so the Java objects come back wrapped as
        /// IGame and IPlayer.
        /// </summary>
        global::Android.Gms.Games.IGame Game
        {
            [global::Android.Runtime.Register("getGame", "()Lcom/google/android/gms/games/Game;", "GetGetGameHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// ()Z in the signature below is the JNI code for a boolean result.
        /// </summary>
        bool HasChangePending
        {
            [global::Android.Runtime.Register("hasChangePending", "()Z", "GetHasChangePendingHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// ()J marks a Java long, bound to a 64-bit C# long; PlayedTime and ProgressValue use the
        /// same type.
        /// </summary>
        long LastModifiedTimestamp
        {
            [global::Android.Runtime.Register("getLastModifiedTimestamp", "()J", "GetGetLastModifiedTimestampHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        global::Android.Gms.Games.IPlayer Owner
        {
            [global::Android.Runtime.Register("getOwner", "()Lcom/google/android/gms/games/Player;", "GetGetOwnerHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        long PlayedTime
        {
            [global::Android.Runtime.Register("getPlayedTime", "()J", "GetGetPlayedTimeHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        long ProgressValue
        {
            [global::Android.Runtime.Register("getProgressValue", "()J", "GetGetProgressValueHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// SnapshotId and UniqueName are separate Java getters, bound to separate properties.
        /// </summary>
        string SnapshotId
        {
            [global::Android.Runtime.Register("getSnapshotId", "()Ljava/lang/String;", "GetGetSnapshotIdHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        string UniqueName
        {
            [global::Android.Runtime.Register("getUniqueName", "()Ljava/lang/String;", "GetGetUniqueNameHandler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// This has the same Java name as the Description getter but a different signature: it
        /// takes an android.database.CharArrayBuffer and returns void. JNI tells the two methods
        /// apart by that signature, and the connector name carries the parameter type for the same
        /// reason.
        /// </summary>
        [global::Android.Runtime.Register("getDescription", "(Landroid/database/CharArrayBuffer;)V", "GetGetDescription_Landroid_database_CharArrayBuffer_Handler:Android.Gms.Games.Snapshot.ISnapshotMetadataInvoker, Xamarin.GooglePlayServices.Games")]
        void GetDescription(global::Android.Database.CharArrayBuffer dataOut);
    }
}
