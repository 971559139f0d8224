/*
 * Mirrors Java achievement constants as C# ints, each tied to its Java field by Register, with an
 * obsolete subtype reaching the same constants under another name.
 */
using Android.Runtime;

namespace Android.Gms.Games.Achievement {

	[global::Android.Runtime.Register ("com/google/android/gms/games/achievement/Achievement")]
	public abstract class Achievement {
		/// <summary>
		/// The internal constructor keeps code outside this assembly from deriving from the
		/// abstract class.
		/// </summary>
		internal Achievement() {}
		[global::Android.Runtime.Register ("STATE_HIDDEN")]
		public const int StateHidden = 2;

		[global::Android.Runtime.Register ("STATE_REVEALED")]
		public const int StateRevealed = 1;

		[global::Android.Runtime.Register ("STATE_UNLOCKED")]
		public const int StateUnlocked = 0;

		[global::Android.Runtime.Register ("TYPE_INCREMENTAL")]
		public const int TypeIncremental = 1;

		[global::Android.Runtime.Register ("TYPE_STANDARD")]
		public const int TypeStandard = 0;
	}

	[global::System.Obsolete ("Use the 'Achievement' type. This type will be removed in a future release.")]
	public abstract class AchievementConsts : global::Android.Gms.Games.Achievement.Achievement {
		/// <summary>
		/// The private constructor leaves the alias usable only for its inherited constants.
		/// </summary>
		AchievementConsts ()
			: base ()
		{
		}
	}
}
