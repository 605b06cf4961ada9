/*
 * Turns this object about z: a click toggles fenster, which rotates it up toward 105.8 when 1 and
 * down to 91.9 when 0, with 91.9 as a hard floor; the 104 and 93 thresholds in KasseVorneLicht1
 * and KasseVorneLicht2 lie inside this range.
 */
using UnityEngine;

[System.Serializable]
public class KasseVorneLichtschalter : MonoBehaviour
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
		if (transform.eulerAngles.z < 105.8f)
		{
			Vector3 angles = transform.eulerAngles;
			angles.z += 3*Time.maximumDeltaTime;
			transform.eulerAngles = angles;
		}

		if(fenster == 0)
		{
			if (transform.eulerAngles.z > 91.9f)
			{
				Vector3 angles = transform.eulerAngles;
				angles.z -= 2*Time.maximumDeltaTime;
				transform.eulerAngles = angles;
			}
			
			if (transform.eulerAngles.z < 91.9f)
			{
				Vector3 angles = transform.eulerAngles;
				angles.z = 91.9f;
				transform.eulerAngles = angles;
			}
		}
		
		
	}
	
    public void Main () 
	{
	}
}
