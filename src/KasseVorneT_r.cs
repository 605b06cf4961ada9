/*
 * Swings this object about its local y axis: while fenster is 0 it turns toward 140, and a click
 * to 1 turns it back toward 50.
 */
using UnityEngine;

[System.Serializable]
public class KasseVorneTür : MonoBehaviour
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
		if(fenster == 0)
		if (transform.localEulerAngles.y < 140)
		{
			Vector3 angles = transform.localEulerAngles;
			angles.y += 6*Time.maximumDeltaTime;
			transform.localEulerAngles = angles;
		}

		if(fenster == 1)
		{
			if (transform.localEulerAngles.y > 50)
			{
				Vector3 angles = transform.localEulerAngles;
				angles.y -= 6*Time.maximumDeltaTime;
				transform.localEulerAngles = angles;
			}
			
			// Snaps to 50 if the last step went past it.
			if (transform.localEulerAngles.y < 50)
			{
				Vector3 angles = transform.localEulerAngles;
				angles.y = 50;
				transform.localEulerAngles = angles;
			}
		}
		
		
	}
	
    public void Main () 
	{
	}
}
