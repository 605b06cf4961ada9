/*
 * Clicking toggles a sill that turns about z between 180 and 270 degrees. It only moves while
 * Fenster2's local y is above 300. If the two objects are assigned to each other, this interlocks
 * with BDDortarelFensterFahrstand, which needs this sill's angle above 268.
 */
using System;
using UnityEngine;

[Serializable]
public class BreakDanceDortarelFensterBank : MonoBehaviour
{
	public int fenster;
	public GameObject Fenster2;
	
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
			if(!(Fenster2.transform.localPosition.y <= 300))
				if(!(transform.eulerAngles.z >= 270))
				{
					float newZ;
					Vector3 angles;
					// Moves a fixed 6 × maximumDeltaTime per frame. The 270 stop is checked before
					// stepping, so the angle can end up to one step past it.
					newZ = (transform.eulerAngles.z + (6 * Time.maximumDeltaTime));
					angles = transform.eulerAngles;
					angles.z = newZ;
					transform.eulerAngles = angles;
				}
		if(fenster == 0)
			if(!(Fenster2.transform.localPosition.y <= 300))
			{
				if(!(transform.eulerAngles.z <= 180))
				{
					float newZ;
					Vector3 angles;
					newZ = (transform.eulerAngles.z - (6 * Time.maximumDeltaTime));
					angles = transform.eulerAngles;
					angles.z = newZ;
					transform.eulerAngles = angles;
				}
				// Snaps to exactly 180 after a downward overshoot.
				if(!(transform.eulerAngles.z >= 180))
				{
					int newZ;
					Vector3 angles;
					newZ = 180;
					angles = transform.eulerAngles;
					angles.z = newZ;
					transform.eulerAngles = angles;
				}
			}
	}
}
