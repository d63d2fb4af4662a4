/*
 * Awake stores the newest instance of T, so each later instance replaces the one before it.
 */
using UnityEngine;

namespace Midelio
{
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		public static T Instance { get; private set; }

		protected virtual void Awake()
		{
			Instance = this as T;
		}
	}
}
