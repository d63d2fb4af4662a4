/*
 * Stores a level config on the singleton, then loads the named scene.
 */
using UnityEngine.SceneManagement;

namespace Midelio
{
	public class GeneralEventSystem : Singleton<GeneralEventSystem>
	{
		public LevelDTO LevelConfig;

		public void LoadLevelWithConfig(string sceneName, LevelDTO config)
		{
			LevelConfig = config;
			SceneManager.LoadScene(sceneName);
		}
	}
}
