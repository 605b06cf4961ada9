/*
 * A click flips fenster, and Update turns the switch a fixed step per frame toward 16 degrees or
 * back to 2.
 */
using System;
using UnityEngine;

/// <summary>
/// The switch turns between 2 and 16 degrees about z, which crosses both light thresholds in
/// FahrstandLichtDortarel.
/// </summary>
[Serializable]
public class FahrstandLichtSchalterDortarel : MonoBehaviour
{
	public int fenster;
	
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
			if(!(transform.eulerAngles.z >= 16))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.eulerAngles.z + (6 * Time.maximumDeltaTime));
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
		if(fenster == 0)
		{
			if(!(transform.eulerAngles.z <= 2))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.eulerAngles.z - (6 * Time.maximumDeltaTime));
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
			// Snaps to exactly 2 after an overshoot.
			if(!(transform.eulerAngles.z >= 2))
			{
				int newZ;
				Vector3 angles;
				newZ = 2;
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
		}
	}
}
