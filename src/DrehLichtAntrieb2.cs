/*
 * F6 toggles Antrieb, and while it is 1 the object's Y angle sweeps between 200 and 340 degrees.
 * Antrieb2 holds the sweep direction: it becomes 1 (upward) once the angle is within one degree of
 * 200, and 0 (downward) within one degree of 340. These direction checks run even while Antrieb is
 * 0.
 */
using System;
using UnityEngine;

[System.Serializable]
public class DrehLichtAntrieb2 : MonoBehaviour
{
	public int Antrieb;
	public int Antrieb2;

	public virtual void Update()
	{
		if (Input.GetKeyUp("f6"))
		{
			if (Antrieb == 0)
			{
				Antrieb = 1;
			}
			else
			{
				Antrieb = 0;
			}
		}
		if (!(transform.eulerAngles.y >= 201f) && Antrieb2 == 0 && !(transform.eulerAngles.y <= 199f) && Antrieb2 == 0)
		{
			Antrieb2 = 1;
		}
		if (!(transform.eulerAngles.y >= 341f) && Antrieb2 == 1 && !(transform.eulerAngles.y <= 339f) && Antrieb2 == 1)
		{
			Antrieb2 = 0;
		}
		float y;
		Vector3 eulerAngles;
		float num;
		Vector3 eulerAngles2;
		int num2;
		Vector3 eulerAngles3;
		if (Antrieb2 == 1 && Antrieb == 1 && !(transform.eulerAngles.y >= 340f))
		{
			// The step is 4.5 × Time.maximumDeltaTime, which does not depend on how long the frame
			// took. For example, a maximum of 0.2 s gives 0.9 degrees per frame.
			y = transform.eulerAngles.y + 4.5f * Time.maximumDeltaTime;
			eulerAngles = transform.eulerAngles;
			eulerAngles.y = y;
			transform.eulerAngles = eulerAngles;
		}
		if (Antrieb2 == 0 && Antrieb == 1)
		{
			if (!(transform.eulerAngles.y <= 200f))
			{
				num = transform.eulerAngles.y - 4.5f * Time.maximumDeltaTime;
				eulerAngles2 = transform.eulerAngles;
				eulerAngles2.y = num;
				transform.eulerAngles = eulerAngles2;
			}
			// If the downward step overshoots, the angle snaps to exactly 200. That keeps it
			// inside the 199–201 window that flips the direction upward.
			if (!(transform.eulerAngles.y >= 200f))
			{
				num2 = 200;
				eulerAngles3 = transform.eulerAngles;
				eulerAngles3.y = (float)num2;
				transform.eulerAngles = eulerAngles3;
			}
		}
	}

	public virtual void Main()
	{
	}
}
