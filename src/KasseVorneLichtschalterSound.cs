using UnityEngine;

[System.Serializable]
public class KasseVorneLichtschalterSound : MonoBehaviour
{
	public int fenster;
	public GameObject Lichtschalter;
	public AudioSource Audio;
	public AudioSource Audio2;

	public void OnMouseDown()
	{
		if(fenster == 0)
		fenster = 1;
		
		else
		fenster = 0;
	}
	
	public void  Update () 
	{
		// The sound plays only while the switch angle is between its rest and end positions.
		// Play() is called in that range only when the source is not already playing.
		if(fenster == 1)
		if(Lichtschalter.transform.eulerAngles.z > 92.1f)
		if(Lichtschalter.transform.eulerAngles.z < 105.6f)
		{
			if(!Audio.isPlaying)
			Audio.Play();
			Audio.volume = 0.5f;
		}
		
		if(fenster == 0)
		if(Lichtschalter.transform.eulerAngles.z > 92.1f)
		if(Lichtschalter.transform.eulerAngles.z < 105.6f)
		{
			if(!Audio2.isPlaying)
			Audio2.Play();
			Audio2.volume = 0.5f;
		}
		
		// A single angle can never be both below 92.1 and above 105.6, so this volume reset never
		// runs.
		if(fenster == 1)
		if(Lichtschalter.transform.eulerAngles.z < 92.1f)
		if(Lichtschalter.transform.eulerAngles.z > 105.6f)
		Audio.volume = 0;
		
		if(fenster == 0)
		if(Lichtschalter.transform.eulerAngles.z < 92.1f)
		if(Lichtschalter.transform.eulerAngles.z > 105.6f)
		Audio2.volume = 0;
	}
	
    public void Main () 
	{
	}
}
