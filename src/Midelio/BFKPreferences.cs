/*
 * Holds the preference key name for whether sound is on.
 */
namespace Midelio
{
	public static class BFKPreferences
	{
		public const string PREF_SOUND_ON = "PREF_SOUND_ON";
	}
}
