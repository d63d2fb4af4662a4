/*
 * Each click toggles an integer preference between 1 and 0, counting a missing key as 1, then
 * calls the subclass's ValueChanged.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Midelio
{
	public abstract class ToogleEffect : MonoBehaviour, IPointerClickHandler
	{
		public string PreferenceKey;

		public abstract void ValueChanged();

		public void OnPointerClick(PointerEventData eventData)
		{
			PlayerPrefs.SetInt(PreferenceKey, PlayerPrefs.GetInt(PreferenceKey, 1) == 1 ? 0 : 1);
			ValueChanged();
		}
	}
}
