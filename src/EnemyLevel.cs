/*
 * A base for enemies that a shot can kill, with an animator slot for subclasses.
 */
using UnityEngine;

public abstract class EnemyLevel : MonoBehaviour
{
		protected Animator anim;

		public abstract void Kill();
}
