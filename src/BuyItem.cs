/*
 * Shop button that buys upgrade level value under key for cost; owned or bought levels leave the
 * button disabled and half transparent.
 */
using UnityEngine;
using Midelio;

public class BuyItem : MonoBehaviour {

		public string key;
		public int value;
		public int cost;
		private Collider col;
		private UI2DSprite sprite;
		public UILabel label;

		private void Start()
		{
				label.text = "BUY $ " + cost.ToString();
		}

		void OnEnable()
		{
				sprite = GetComponent<UI2DSprite>();
				col = GetComponent<Collider>();
				// A level counts as owned once the saved level reaches value, e.g. saved 2
				// disables levels 1 and 2; unsaved keys read 0.
				if(value <= PlayerPrefs.GetInt(key, 0)) 
				{
						col.enabled = false;
						sprite.alpha = 0.5f;
				}
		}

		void OnClick()
		{
				if(MenuController.Instance.money >= cost) 
				{
						MenuController.Instance.SpendMoney(cost);
						PlayerPrefs.SetInt(key, value);
						col.enabled = false;
						sprite.alpha = 0.5f;
				}
		}
}
