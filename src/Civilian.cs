/*
 * A hostage whose killing ends the game with a message and triggers its death animation.
 */
using UnityEngine;
using Midelio;

public class Civilian : EnemyLevel
{
		private void Start()
		{
				anim = GetComponent<Animator>();
		}

		public override void Kill()
		{
				GameController.Instance.GameOver("You killed the civilian hostage.");
				anim.SetTrigger("death");
		}
}
