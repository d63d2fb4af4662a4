using UnityEngine;

[RequireComponent(typeof(FPSController))]
public class FPSInputController : MonoBehaviour
{
	private GunHanddle gunHanddle;
	private FPSController FPSmotor;
	public TouchScreenVal touchMove, touchAim, touchShoot, touchZoom, touchHoldBreath;
	public Texture2D ImgButton;
	private bool _isPaused;
	public float TouchSensMult = 0.05f;
	public float multiplier;
	public float maxTimeHoldingBreath = 10.0f;
	private bool holdingBreath;
	private float auxHoldingBreath;

	private void Start()
	{
		Application.targetFrameRate = 60; // Para fixarmos o frame per second do jogo porque dependendo do dispositivo estavamos com uma quantia diferente de frames por segundo
		GameEvents.OnGameOver += GameEnded;
		GameEvents.OnGameWon += GameEnded;
		GameEvents.OnGamePause += GamePaused;
	}

	private void GamePaused(bool isPaused) => _isPaused = isPaused;
		
	/// <summary>
	/// Disabling the component stops both Update and OnGUI.
	/// </summary>
	private void GameEnded() => enabled = false;
	

	private void OnDestroy()
	{
		GameEvents.OnGameOver -= GameEnded;
		GameEvents.OnGameWon -= GameEnded;
		GameEvents.OnGamePause -= GamePaused;
	}

	void Awake()
	{
		FPSmotor = GetComponent<FPSController>();
		gunHanddle = GetComponent<GunHanddle>();
	}

	private void Update()
	{
		if (!_isPaused)
		{
			var aimAxis = touchAim.OnDragDirection(true);
			// Vertical drag is inverted so dragging up aims upward.
			FPSmotor.Aim(new Vector2(aimAxis.x, -aimAxis.y) * TouchSensMult * multiplier); //multiplos controladores de toque individuais para a mira e movimentação que executam a direção desejada e operações que alteram a velocidade da mira e movimentação do player
			var moveAxis = touchMove.OnTouchDirection(false);
			FPSmotor.Move(new Vector3(moveAxis.x, 0f, moveAxis.y));
			FPSmotor.Jump(Input.GetButton("Jump"));
			// Breath is reset to normal every frame before the hold check below, so the steadied
			// value only lasts while the button stays held within the time limit.
			FPSmotor.Holdbreath(1f);
			if (touchShoot.OnTouchPress())
			{
				holdingBreath = false;
			}
			if (touchZoom.OnTouchRelease())
			{
				gunHanddle.Zoom();
				holdingBreath = false;
			}
			if (touchHoldBreath.OnTouchPress())
			{
				holdingBreath = true;
				auxHoldingBreath = 0f;
			}
			// One press allows at most maxTimeHoldingBreath seconds of held breath. Once used up,
			// or cancelled by shooting or releasing zoom, the player must press again.
			if (touchHoldBreath.OnTouchHold() && holdingBreath && auxHoldingBreath < maxTimeHoldingBreath)
			{
				FPSmotor.Holdbreath(0f);
				auxHoldingBreath += Time.deltaTime;
			}
			if (touchHoldBreath.OnTouchRelease())
			{
				holdingBreath = false;
			}
		}
	}
	private void OnGUI()
	{
		if (!_isPaused)
		{
			touchMove.Draw();
			touchAim.Draw();
			touchShoot.Draw();
			touchZoom.Draw();
			touchHoldBreath.Draw();
		}
	}
}
