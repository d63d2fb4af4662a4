/*
 * Static events for game over, game won and pause; each raise method does nothing when no handler
 * is subscribed.
 */
using System;

public static class GameEvents
{
	public static event Action OnGameOver, OnGameWon;
	public static event Action<bool> OnGamePause;

	public static void GameOver() => OnGameOver?.Invoke();
	public static void GameWon() => OnGameWon?.Invoke();
	public static void GamePause(bool isPaused) => OnGamePause?.Invoke(isPaused);
}
