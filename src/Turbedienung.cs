/*
 * Swings this object about its local y axis between roughly 5 and 180 degrees, with tur toggled by
 * a mouse click or the T key.
 */
using System;
using UnityEngine;

[Serializable]
public class Turbedienung : MonoBehaviour
{
	public int tur;

	public void OnMouseDown ()
	{
		if(tur == 0)
		{
			tur = 1;
		}
		else
		{
			tur = 0;
		}
	}

	public void Update ()
	{
		if(Input.GetKeyDown("t"))
		{
			if(tur == 0)
			{
				tur = 1;
			}
			else
			{
				tur = 0;
			}
		}
		if(tur == 1)
		{
			if(!(transform.localEulerAngles.y <= 5))
			{
				var angles = transform.localEulerAngles;
				// The step uses Time.maximumDeltaTime, a fixed setting, so every frame moves the
				// same amount and the turning speed depends on frame rate.
				angles.y = transform.localEulerAngles.y - 1 * Time.maximumDeltaTime;
				transform.localEulerAngles = angles;
			}
		}
		if(tur == 0)
		{
			if(!(transform.localEulerAngles.y >= 179))
			{
				var angles = transform.localEulerAngles;
				angles.y = transform.localEulerAngles.y + 1 * Time.maximumDeltaTime;
				transform.localEulerAngles = angles;
			}
			if(!(transform.localEulerAngles.y <= 179))
			{
				var angles = transform.localEulerAngles;
				angles.y = 180;
				transform.localEulerAngles = angles;
			}
		}
	}
}
