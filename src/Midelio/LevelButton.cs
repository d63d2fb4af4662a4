/*
 * A click with at least 2 energy copies saved weapon and health upgrades into the level config,
 * shows loading, spends energy and loads the config's scene.
 */
using Midelio;
using UnityEngine;

namespace Midelio
{
public class LevelButton : MonoBehaviour
{
	public LevelDTO Config;
    public GameObject loading;
    public Energy energy;

	[HideInInspector]
	public int LevelNumber {
		get {
			return Config.LevelNumber;
		}
	}

	void OnMouseDown()
	{
		OnClick();
	}
	
	public virtual void OnClick ()
	{
        if (energy.currentEnergy >= 2)
        {
            var weapon = PlayerPrefs.GetInt("weapon", 0);
            Config.weapon = weapon;
            // Noise shrinks as the weapon level rises: weapon 0 gives 0.75, weapon 2 gives 0.25.
            Config.noise = 0.75f / (weapon + 1);
            var health = PlayerPrefs.GetInt("health", 0);
            Config.health = 100 + 50 * health;
            loading.SetActive(true);
            energy.UseEnergy();
            Singleton<GeneralEventSystem>.Instance.LoadLevelWithConfig(Config.SceneName, Config);
        }
	}
}
}
