/*
 * Moves a first-person view. Aim turns the Euler angles, Move steps in the horizontal plane
 * relative to the current yaw, and Jump starts a vertical speed only on the ground. Update applies
 * gravity, clamps the player at the ground height taken at Start, and then adds a breathing sway
 * scaled by the value last given to Holdbreath.
 */
using UnityEngine;

// The view sways with breath, scaled by Holdbreath: 1 normal, 0 steady.
public class FPSController : MonoBehaviour
{
	public float speed = 5f, jumpSpeed = 5f, gravity = 20f, sway = 1f;
	private float ground, verticalSpeed, breath = 1f, swayTime;

	private void Start()
	{
		ground = transform.position.y;
	}

	public void Aim(Vector2 degrees)
	{
		var e = transform.eulerAngles;
		transform.eulerAngles = new Vector3(e.x + degrees.y, e.y + degrees.x, e.z);
	}

	// x goes right and z forward, from where the player faces.
	public void Move(Vector3 direction)
	{
		float yaw = transform.eulerAngles.y * Mathf.Deg2Rad, sin = Mathf.Sin(yaw), cos = Mathf.Cos(yaw), step = speed * Time.deltaTime;
		var p = transform.position;
		// At yaw 90°, sin is 1 and cos is 0, so direction (0, 0, 1) adds step to x.
		p.x += (direction.x * cos + direction.z * sin) * step;
		p.z += (direction.z * cos - direction.x * sin) * step;
		transform.position = p;
	}

	public void Jump(bool jump)
	{
		if (jump && transform.position.y <= ground)
			verticalSpeed = jumpSpeed;
	}

	public void Holdbreath(float amount)
	{
		breath = amount;
	}

	private void Update()
	{
		var p = transform.position;
		verticalSpeed -= gravity * Time.deltaTime;
		p.y += verticalSpeed * Time.deltaTime;
		if (p.y <= ground)
		{
			p.y = ground;
			verticalSpeed = 0f;
		}
		transform.position = p;
		swayTime += Time.deltaTime;
		Aim(new Vector2(Mathf.Cos(swayTime), Mathf.Sin(2f * swayTime)) * (sway * breath * Time.deltaTime));
	}
}
