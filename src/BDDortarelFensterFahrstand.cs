/*
 * Clicking toggles a window that slides on local y between 236.3 and 301.7. It only opens, and
 * only moves at all, while the Fensterbank object's z angle is above 268.
 */
using System;
using UnityEngine;

[Serializable]
public class BDDortarelFensterFahrstand : MonoBehaviour
{
	public int fenster;
	public GameObject Fensterbank;
	
	public virtual void OnMouseDown()
	{
		// Opening needs Fensterbank past 268. Any click while open, or any click with Fensterbank
		// at or below 268, sets fenster to 0.
		if(fenster == 0)
			if(!(Fensterbank.transform.eulerAngles.z <= 268))
			{
				fenster = 1;
				return;
			}
		fenster = 0;
	}
	
	public virtual void Update()
	{
		if(fenster == 1)
			if(!(Fensterbank.transform.eulerAngles.z <= 268))
				if(!(transform.localPosition.y >= 301.7000000f))
				{
					float newY;
					Vector3 pos;
					// The step uses maximumDeltaTime, a fixed setting rather than the frame's
					// duration, so the slide rate follows frame rate. The last step can pass
					// 301.7.
					newY = (transform.localPosition.y + (6 * Time.maximumDeltaTime));
					pos = transform.localPosition;
					pos.y = newY;
					transform.localPosition = pos;
				}
		if(fenster == 0)
			if(!(Fensterbank.transform.eulerAngles.z <= 268))
			{
				if(!(transform.localPosition.y <= 236.3000000f))
				{
					float newY;
					Vector3 pos;
					newY = (transform.localPosition.y - (6 * Time.maximumDeltaTime));
					pos = transform.localPosition;
					pos.y = newY;
					transform.localPosition = pos;
				}
				if(!(transform.localPosition.y >= 236.3000000f))
				{
					float newY;
					Vector3 pos;
					newY = 236.3000000f;
					pos = transform.localPosition;
					pos.y = newY;
					transform.localPosition = pos;
				}
			}
	}
}
