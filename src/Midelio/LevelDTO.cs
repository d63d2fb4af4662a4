/*
 * Serializable settings for one level: its number, scene name and gameplay values.
 */
namespace Midelio
{
	[System.Serializable]
	public class LevelDTO
	{
		public int LevelNumber;
		public string SceneName;
		public int weapon;
		public float noise;
		public int health;
	}
}
