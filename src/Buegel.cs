/*
 * Swings this object's world X rotation between two angles. A mouse click or Keypad0 flips
 * fenster, and each frame Update steps X up toward 200 when fenster is 1 or down toward 82.50011
 * when it is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class Buegel : MonoBehaviour
{
	public int fenster;

	public virtual void OnMouseDown()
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

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Keypad0))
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
		// The step is 4 × Time.maximumDeltaTime each frame. That is a settings value, not the
		// frame's elapsed time, so the turning speed follows the frame rate.
		if (fenster == 0 && !(transform.eulerAngles.x <= 82.50011f))
		{
			float x = transform.eulerAngles.x - 4 * Time.maximumDeltaTime;
			Vector3 rotation = transform.eulerAngles;
			rotation.x = x;
			transform.eulerAngles = rotation;
		}
		if (fenster != 1)
		{
			return;
		}
		if (!(transform.eulerAngles.x >= 200f))
		{
			float z = transform.eulerAngles.x + 4 * Time.maximumDeltaTime;
			Vector3 rotation2 = transform.eulerAngles;
			rotation2.x = z;
			transform.eulerAngles = rotation2;
		}
		// Only the 200 end is clamped. The downward move stops at the first reading at or below
		// 82.50011 and may pass it by up to one step.
		if (!(transform.eulerAngles.x <= 200f))
		{
			Vector3 rotation3 = transform.eulerAngles;
			rotation3.x = 200;
			transform.eulerAngles = rotation3;
		}
	}
}
