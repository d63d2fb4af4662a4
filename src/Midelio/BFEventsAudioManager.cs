/*
 * Broadcasts a new sound effects volume to the subscribed handlers; with none, nothing happens.
 */
using System;

namespace Midelio
{
	public static class BFEventsAudioManager
	{
		public static event Action<float> OnChangeSFXVolume;

		public static void ChangeSFXVolume(float volume) => OnChangeSFXVolume?.Invoke(volume);
	}
}
