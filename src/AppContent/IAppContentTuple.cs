/*
 * Holds one name and value pair of promotional content as two read-only strings, each mapped to a
 * Java getter by its Register attribute. It is parcelable and freezable like the other content
 * types.
 */
using System;

using Android.Gms.Common.Data;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Games.AppContent
{
    [global::Android.Runtime.Register("com/google/android/gms/games/appcontent/AppContentTuple", "", "Android.Gms.Games.AppContent.IAppContentTupleInvoker")]
    public partial interface IAppContentTuple : global::Android.OS.IParcelable, IFreezable, IJavaObject, IDisposable
    {
        string Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Android.Gms.Games.AppContent.IAppContentTupleInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }


        /// <summary>
        /// Value is a plain string, so any numeric meaning has to be parsed by the reader.
        /// </summary>
        string Value
        {
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Games.AppContent.IAppContentTupleInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
