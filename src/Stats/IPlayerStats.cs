/*
 * A player's statistics for the current game. IPlayerStatsInvoker wraps a Java implementation and
 * PlayerStatsEntity binds the Java entity class; unset values read as PlayerStats.UnsetValue.
 */
using Android.Runtime;

namespace Android.Gms.Games.Stats
{
    [global::Android.Runtime.Register("com/google/android/gms/games/stats/PlayerStats", "", "Android.Gms.Games.Stats.IPlayerStatsInvoker")]
    public partial interface IPlayerStats : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// The ()F signature makes this a float. The average and the percentiles come back as
        /// floats and the counts as Java ints.
        /// </summary>
        float AverageSessionLength
        {
            // The connector string names GetGetAverageSessionLengthHandler on IPlayerStatsInvoker
            // in Xamarin.GooglePlayServices.Games. The runtime resolves it by name when Java calls
            // a managed implementation.
            [global::Android.Runtime.Register("getAverageSessionLength", "()F", "GetGetAverageSessionLengthHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        int DaysSinceLastPlayed
        {
            [global::Android.Runtime.Register("getDaysSinceLastPlayed", "()I", "GetGetDaysSinceLastPlayedHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        int NumberOfPurchases
        {
            [global::Android.Runtime.Register("getNumberOfPurchases", "()I", "GetGetNumberOfPurchasesHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        int NumberOfSessions
        {
            [global::Android.Runtime.Register("getNumberOfSessions", "()I", "GetGetNumberOfSessionsHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        /// <summary>
        /// The percentiles are passed through as the Java floats they are, and no range is enforced
        /// here.
        /// </summary>
        float SessionPercentile
        {
            [global::Android.Runtime.Register("getSessionPercentile", "()F", "GetGetSessionPercentileHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }

        float SpendPercentile
        {
            [global::Android.Runtime.Register("getSpendPercentile", "()F", "GetGetSpendPercentileHandler:Android.Gms.Games.Stats.IPlayerStatsInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
