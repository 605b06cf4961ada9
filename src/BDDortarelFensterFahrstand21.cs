/*
 * A click flips fenster, and Update then moves the window a fixed step each frame toward the
 * matching limit.
 */
using System;
using UnityEngine;

/// <summary>
/// Slides this window between 247.4 and 313.3 on y. Unlike BDDortarelFensterFahrstand, nothing
/// blocks it.
/// </summary>
[Serializable]
public class BDDortarelFensterFahrstand21 : MonoBehaviour
{
	public int fenster;
	public GameObject Fensterbank;
	
	public virtual void OnMouseDown()
	{
		if(fenster == 0)
			fenster = 1;
		else
			fenster = 0;
	}
	
	public virtual void Update()
	{
		if(fenster == 1)
			if(!(transform.localPosition.y >= 313.3000000f))
			{
				float newY;
				Vector3 pos;
				// Moves 6 × maximumDeltaTime per frame, so speed depends on frame rate. The top
				// stop is checked before stepping and can be passed by up to one step.
				newY = (transform.localPosition.y + (6 * Time.maximumDeltaTime));
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
		if(fenster == 0)
		{
			if(!(transform.localPosition.y <= 247.4000000f))
			{
				float newY;
				Vector3 pos;
				newY = (transform.localPosition.y - (6 * Time.maximumDeltaTime));
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
			// After a downward step, any y below 247.4 is snapped back to it, so the lower limit
			// is exact.
			if(!(transform.localPosition.y >= 247.4000000f))
			{
				float newY;
				Vector3 pos;
				newY = 247.4000000f;
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
		}
	}
}
