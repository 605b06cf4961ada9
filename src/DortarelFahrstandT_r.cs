/*
 * Turns this object's local Y angle between 261.3 and 350 degrees. Only a mouse click flips
 * fenster. Update steps the angle by 3 × Time.maximumDeltaTime each frame, toward 350 when fenster
 * is 1 or toward 261.3 when it is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class DortarelFahrstandTür : MonoBehaviour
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
		if (fenster == 1 && !(transform.localEulerAngles.y >= 350f))
		{
			float y = transform.localEulerAngles.y + 3 * Time.maximumDeltaTime;
			Vector3 localEulerAngles = transform.localEulerAngles;
			localEulerAngles.y = y;
			transform.localEulerAngles = localEulerAngles;
		}
		if (fenster == 0 && !(transform.localEulerAngles.y <= 261.3f))
		{
			float z = transform.localEulerAngles.y - 3 * Time.maximumDeltaTime;
			Vector3 localEulerAngles2 = transform.localEulerAngles;
			localEulerAngles2.y = z;
			transform.localEulerAngles = localEulerAngles2;
			// The angle is read again after the step, so an undershoot below 261.3 snaps back to
			// it. The 350 side has no such clamp.
			if (!(transform.localEulerAngles.y >= 261.3f))
			{
				Vector3 localEulerAngles3 = transform.localEulerAngles;
				localEulerAngles3.y = 261.3f;
				transform.localEulerAngles = localEulerAngles3;
			}
		}
	}

	public DortarelFahrstandTür()
	{
	}
}
