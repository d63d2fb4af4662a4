using UnityEngine;

// Shows one page of upgrade items at a time, and stays put at either end.
public class UpgradeSelector : MonoBehaviour
{
		public GameObject[] pages;
		private int current;

		private void Start()
		{
				Show(0);
		}

		public void showRight()
		{
				Show(current + 1);
		}

		public void showLeft()
		{
				Show(current - 1);
		}

		private void Show(int page)
		{
				if(page < 0 || page >= pages.Length)
						return;
				current = page;
				for(int i = 0; i < pages.Length; i++)
						pages[i].SetActive(i == page);
		}
}
