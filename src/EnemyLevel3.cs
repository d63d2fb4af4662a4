/*
 * Kill plays the death trigger on the Animator that Start finds.
 */
using UnityEngine;

public class EnemyLevel3 : EnemyLevel
{
		private void Start()
		{
				anim = GetComponent<Animator>();
		}

		public override void Kill()
		{
				anim.SetTrigger("death");
		}
}
