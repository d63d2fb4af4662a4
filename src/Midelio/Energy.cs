/*
 * Energy is kept in PlayerPrefs: Start loads it, falling back to the field's value, and each use
 * costs 2.
 */
using UnityEngine;

namespace Midelio
{
	public class Energy : MonoBehaviour
	{
		public int currentEnergy;

		private void Start()
		{
			currentEnergy = PlayerPrefs.GetInt("energy", currentEnergy);
		}

		public void UseEnergy()
		{
			currentEnergy -= 2;
			PlayerPrefs.SetInt("energy", currentEnergy);
		}
	}
}
