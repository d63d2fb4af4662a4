/*
 * Sets the mixer's SFXVolume parameter whenever a volume change is broadcast; it is subscribed
 * only while enabled, so a disabled manager ignores changes.
 */
using UnityEngine;
using UnityEngine.Audio;

namespace Midelio
{
	public class AudioManager : MonoBehaviour
	{
		public AudioMixer mixer;

		private void OnEnable()
		{
			BFEventsAudioManager.OnChangeSFXVolume += ChangeSFXVolume;
		}

		private void OnDisable()
		{
			BFEventsAudioManager.OnChangeSFXVolume -= ChangeSFXVolume;
		}

		private void ChangeSFXVolume(float volume)
		{
			mixer.SetFloat("SFXVolume", volume);
		}
	}
}
