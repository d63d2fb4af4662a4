/*
 * When killed, shows the explosion, hides the bomb, kills every linked enemy and plays the
 * explosion sound once.
 */
using UnityEngine;

public class Bomb : EnemyLevel
{
		public GameObject explosion;
		public GameObject bomb;
		public EnemyLevel3[] enemies;
		public AudioClip explosionSound;
		private AudioSource source;

		private void Start()
		{
				source = GetComponent<AudioSource>();
		}

		public override void Kill()
		{
				// The explosion object may be left unassigned; only bomb is required.
				if(explosion != null)
						explosion.SetActive(true);
		
				bomb.SetActive(false);

				foreach(EnemyLevel3 enemy in enemies)
				{
						enemy.Kill();
				}

				source.PlayOneShot(explosionSound);
		}
}
