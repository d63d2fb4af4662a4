/*
 * A menu singleton whose money is loaded from PlayerPrefs at Start and saved after each spend.
 */
using UnityEngine;

namespace Midelio
{
	public class MenuController : Singleton<MenuController>
	{
		public int money;

		private void Start()
		{
			money = PlayerPrefs.GetInt("money", money);
		}

		public void SpendMoney(int amount)
		{
			money -= amount;
			PlayerPrefs.SetInt("money", money);
		}
	}
}
