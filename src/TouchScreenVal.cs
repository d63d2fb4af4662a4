using UnityEngine;

// A touch area in GUI coordinates (y down) and its button texture; touches come with y up.
[System.Serializable]
public class TouchScreenVal
{
	public Rect AreaTouch;
	public Texture2D Img;
	private static readonly TouchPhase[] held = { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Stationary };

	public bool OnTouchPress() => Find(TouchPhase.Began) != null;
	public bool OnTouchRelease() => Find(TouchPhase.Ended) != null;
	public bool OnTouchHold() => Find(held) != null;

	// normalize asks for the direction alone.
	public Vector2 OnDragDirection(bool normalize)
	{
		var drag = Find(TouchPhase.Moved)?.deltaPosition ?? new Vector2(0f, 0f);
		return normalize ? drag.normalized : drag;
	}

	// Where a touch lies from the centre, -1..1 by the half size.
	public Vector2 OnTouchDirection(bool normalize)
	{
		var p = Find(held)?.position;
		if (p == null)
			return new Vector2(0f, 0f);
		var c = AreaTouch.center;
		var dir = new Vector2(Mathf.Clamp((p.Value.x - c.x) / (AreaTouch.width / 2), -1f, 1f),
			Mathf.Clamp((p.Value.y - Screen.height + c.y) / (AreaTouch.height / 2), -1f, 1f));
		return normalize ? dir.normalized : dir;
	}

	public void Draw()
	{
		GUI.DrawTexture(AreaTouch, Img);
	}

	private Touch? Find(params TouchPhase[] phases)
	{
		foreach (var touch in Input.touches)
			if (System.Array.IndexOf(phases, touch.phase) >= 0 && AreaTouch.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
				return touch;
		return null;
	}
}
