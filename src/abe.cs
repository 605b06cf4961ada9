/*
 * Tilts this object's world X rotation. The B key flips fenster, and each frame Update steps X by
 * 2 × Time.maximumDeltaTime, up toward 200 when fenster is 1 or down toward 82.50011 when it is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class abe : MonoBehaviour
{
	public int fenster;

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.B))
		{
			if (fenster == 0)
			{
				fenster = 1;
			}
			else
			{
				fenster = 0;
			}
		}
		if (fenster == 1 && !(transform.eulerAngles.x >= 200f))
		{
			float x = transform.eulerAngles.x + 2 * Time.maximumDeltaTime;
			Vector3 eulerAngles = transform.eulerAngles;
			eulerAngles.x = x;
			transform.eulerAngles = eulerAngles;
		}
		if (fenster == 0)
		{
			if (!(transform.eulerAngles.x <= 82.50011f))
			{
				float z = transform.eulerAngles.x - 2 * Time.maximumDeltaTime;
				Vector3 eulerAngles2 = transform.eulerAngles;
				eulerAngles2.x = z;
				transform.eulerAngles = eulerAngles2;
			}
			// Only the lower end is clamped, which snaps an undershoot back to 82.50011. The
			// upward move may pass 200 by one step.
			if (!(transform.eulerAngles.x >= 82.50011f))
			{
				Vector3 eulerAngles3 = transform.eulerAngles;
				eulerAngles3.x = 82.50011f;
				transform.eulerAngles = eulerAngles3;
			}
		}
	}

	public abe()
	{
	}
}
