/*
 * Shared singleton that plays the clip on its attached AudioSource.
 */
using UnityEngine;
using Midelio;

public class ButtonSoundSource : Singleton<ButtonSoundSource>
{
		private AudioSource source;

		private void Start()
		{
				source = GetComponent<AudioSource>();
		}

		public void Play()
		{
				source.Play();
		}
}
