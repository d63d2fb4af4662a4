/*
 * Shows the game-over reason on its label, then raises GameEvents.GameOver.
 */
using UnityEngine;

namespace Midelio
{
	public class GameController : Singleton<GameController>
	{
		public UILabel gameOverLabel;

		public void GameOver(string reason)
		{
			gameOverLabel.text = reason;
			GameEvents.GameOver();
		}
	}
}
