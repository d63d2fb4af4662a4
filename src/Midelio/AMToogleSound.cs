/*
 * Applies the saved sound on/off preference to sound-effects volume; Awake sets the preference key
 * before Start applies it once.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Midelio;

namespace Midelio
{
    [ExecuteInEditMode]
    public class AMToogleSound : ToogleEffect
    {
        private void Awake()
        {
			PreferenceKey = BFKPreferences.PREF_SOUND_ON;
		}
		
        private void Start()
        {
			ValueChanged();
        }
        
        public override void ValueChanged()
        {
            Debug.Log(PlayerPrefs.GetInt(BFKPreferences.PREF_SOUND_ON));
            // A missing key defaults to 1, so sound starts on; any other stored value mutes
            // effects at -80.
            if (PlayerPrefs.GetInt(BFKPreferences.PREF_SOUND_ON, 1) == 1)
            {
                BFEventsAudioManager.ChangeSFXVolume(0f);
            }
            else
            {
                BFEventsAudioManager.ChangeSFXVolume(-80f);
            }
        }
    }
}
