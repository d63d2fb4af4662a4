/*
 * Each Zoom call toggles the camera: going in saves the current field of view, and coming out
 * restores it.
 */
using UnityEngine;

public class GunHanddle : MonoBehaviour
{
	public Camera scope;
	public float zoomFOV = 20f;
	private float normalFOV;
	private bool zoomed;

	public void Zoom()
	{
		if (!zoomed)
			normalFOV = scope.fieldOfView;
		zoomed = !zoomed;
		scope.fieldOfView = zoomed ? zoomFOV : normalFOV;
	}
}
