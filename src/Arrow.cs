/*
 * Forwards clicks to the selector, showing its right or left side.
 */
using UnityEngine;

public class Arrow : MonoBehaviour
{
		public UpgradeSelector selector;
		public bool right;

		private void OnClick()
		{
				if(right)
						selector.showRight();
				else
						selector.showLeft();
		}
}
