/*
 * Binds the games service's achievements API into managed code. Each member's Register attribute
 * names the Java method, its JNI signature and the invoker handler that forwards the call to the
 * Java object. Each write operation (increment, reveal, set steps, unlock) comes in a pair: a void
 * form that gives the caller nothing to observe, and an Immediate form that returns a
 * PendingResult. Load also returns a PendingResult. The two result interfaces describe what
 * completed results expose: a buffer of achievements for a load, and an achievement identifier for
 * an update.
 */
using Android.Gms.Common.Apis;
using Android.Runtime;
using Android.Content;
using System;

namespace Android.Gms.Games.Achievement
{
    [global::Android.Runtime.Register("com/google/android/gms/games/achievement/Achievements", "", "Android.Gms.Games.Achievement.IAchievementsInvoker")]
    public partial interface IAchievements : global::Android.Runtime.IJavaObject, IDisposable
    {

        /// <summary>
        /// The JNI signature takes a GoogleApiClient and returns android.content.Intent, so the
        /// call only hands back an Intent that the caller must start itself.
        /// </summary>
        [global::Android.Runtime.Register("getAchievementsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetAchievementsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Content.Intent GetAchievementsIntent(global::Android.Gms.Common.Apis.GoogleApiClient apiClient);


        /// <summary>
        /// The signature (GoogleApiClient, String, int) returning V sends the id as a Java string
        /// and the step count as a 32-bit int. No result comes back, so success cannot be checked
        /// from this call.
        /// </summary>
        [global::Android.Runtime.Register("increment", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetIncrement_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        void Increment(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);


        /// <summary>
        /// Takes the same arguments as Increment, but the Java side returns a PendingResult, which
        /// the caller awaits or gives a callback to when the outcome must be known.
        /// </summary>
        [global::Android.Runtime.Register("incrementImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetIncrementImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult IncrementImmediate(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);


        /// <summary>
        /// The Z at the end of the signature is the Java boolean forceReload, and the returned
        /// PendingResult completes asynchronously rather than holding data on return.
        /// </summary>
        [global::Android.Runtime.Register("load", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoad_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult Load(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload);


        /// <summary>
        /// Like Increment, SetSteps and Unlock, this void form reports no outcome; RevealImmediate
        /// is the counterpart that can be observed.
        /// </summary>
        [global::Android.Runtime.Register("reveal", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetReveal_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        void Reveal(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);


        /// <summary>
        /// Returns a PendingResult for the same reveal request, so the caller can learn when and
        /// how it finished.
        /// </summary>
        [global::Android.Runtime.Register("revealImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetRevealImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult RevealImmediate(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);


        /// <summary>
        /// The signature is identical to Increment's, so passing a total here where an increment
        /// was meant, or the reverse, still compiles without warning.
        /// </summary>
        [global::Android.Runtime.Register("setSteps", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)V", "GetSetSteps_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        void SetSteps(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);


        /// <summary>
        /// The PendingResult counterpart of SetSteps, with the same three arguments.
        /// </summary>
        [global::Android.Runtime.Register("setStepsImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetSetStepsImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult SetStepsImmediate(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id, int numSteps);


        /// <summary>
        /// Takes only the client and the achievement id, and returns nothing to check.
        /// </summary>
        [global::Android.Runtime.Register("unlock", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetUnlock_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        void Unlock(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);


        /// <summary>
        /// The PendingResult counterpart of Unlock, for callers that need the outcome.
        /// </summary>
        [global::Android.Runtime.Register("unlockImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetUnlockImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.Achievement.IAchievementsInvoker, Xamarin.GooglePlayServices.Games")]
        global::Android.Gms.Common.Apis.PendingResult UnlockImmediate(global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string id);
    }

    [global::Android.Runtime.Register("com/google/android/gms/games/achievement/Achievements$LoadAchievementsResult", "", "Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResultInvoker")]
    public partial interface IAchievementsLoadAchievementsResult : global::Android.Runtime.IJavaObject, global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, IDisposable
    {

        /// <summary>
        /// The result implements IReleasable, so whoever holds it releases it once done reading
        /// this buffer.
        /// </summary>
        AchievementBuffer Achievements
        {
            // Maps to the Java no-argument getter getAchievements, reached through the result's
            // invoker type.
            [Register("getAchievements", "()Lcom/google/android/gms/games/achievement/AchievementBuffer;", "GetGetAchievementsHandler:Android.Gms.Games.Achievement.IAchievementsLoadAchievementsResultInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }


    [global::Android.Runtime.Register("com/google/android/gms/games/achievement/Achievements$UpdateAchievementResult", "", "Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResultInvoker")]
    public partial interface IAchievementsUpdateAchievementResult : global::Android.Runtime.IJavaObject, global::Android.Gms.Common.Apis.IResult, IDisposable
    {

        /// <summary>
        /// Gives the id of the achievement an update acted on, letting one callback tell several
        /// updates apart.
        /// </summary>
        string AchievementId
        {
            // The signature ()Ljava/lang/String; means the Java string is returned as a managed
            // string.
            [Register("getAchievementId", "()Ljava/lang/String;", "GetGetAchievementIdHandler:Android.Gms.Games.Achievement.IAchievementsUpdateAchievementResultInvoker, Xamarin.GooglePlayServices.Games")]
            get;
        }
    }
}
