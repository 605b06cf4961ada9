/*
 * Slides this object's local Y between 423.623 and about 482.0706. A mouse click or Keypad0 flips
 * fenster, and each frame Update moves Y by 2.5 × Time.maximumDeltaTime toward the upper limit
 * when fenster is 1 or the lower limit when it is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class DortarelFahrstandFenster : MonoBehaviour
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
		// Y moves only while it is below the limit, so the last step can overshoot. For example, a
		// Y of 482.0 still gets one more step. The lower end is instead clamped below.
		if (fenster == 1 && !(transform.localPosition.y >= 482.0706f))
		{
			float y = transform.localPosition.y + 2.5f * Time.maximumDeltaTime;
			Vector3 localPosition = transform.localPosition;
			localPosition.y = y;
			transform.localPosition = localPosition;
		}
		if (fenster == 0)
		{
			if (!(transform.localPosition.y <= 423.623f))
			{
				float z = transform.localPosition.y - 2.5f * Time.maximumDeltaTime;
				Vector3 localPosition2 = transform.localPosition;
				localPosition2.y = z;
				transform.localPosition = localPosition2;
			}
			if (!(transform.localPosition.y >= 423.623f))
			{
				Vector3 localPosition3 = transform.localPosition;
				localPosition3.y = 423.623f;
				transform.localPosition = localPosition3;
			}
		}
	}

	public DortarelFahrstandFenster()
	{
	}
}
