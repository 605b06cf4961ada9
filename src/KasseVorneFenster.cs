/*
 * Slides this object along local y: a click toggles fenster, which sends it up toward 60.05 when 1
 * or down toward 0.13 when 0.
 */
using UnityEngine;

[System.Serializable]
public class KasseVorneFenster : MonoBehaviour
{
	public int fenster;
	
	public void OnMouseDown()
	{
		if(fenster == 0)
		fenster = 1;
		
		else
		fenster = 0;
	}
	
	public void  Update () 
	{
		if(fenster == 1)
		if (transform.localPosition.y < 60.05f)
		{
			Vector3 position = transform.localPosition;
			// maximumDeltaTime is a fixed setting, so the step per frame does not depend on frame
			// time.
			position.y += 4*Time.maximumDeltaTime;
			transform.localPosition = position;
		}

		if(fenster == 0)
		{
			if (transform.localPosition.y > 0.13f)
			{
				Vector3 position = transform.localPosition;
				position.y -= 4*Time.maximumDeltaTime;
				transform.localPosition = position;
			}
			
			if (transform.localPosition.y < 0.1f)
			{
				Vector3 position = transform.localPosition;
				position.y = 0.2f;
				transform.localPosition = position;
			}
		}
		
		
	}
	
    public void Main () 
	{
	}
}
