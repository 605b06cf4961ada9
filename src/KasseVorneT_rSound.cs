/*
 * Plays sounds from fenster, which a click toggles; Audio2 also needs the Lichtschalter's y angle
 * between 341.5 and 341.9.
 */
using UnityEngine;

[System.Serializable]
public class KasseVorneTürSound : MonoBehaviour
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
		// Audio plays while fenster is 0.
		if(fenster == 0)
		{
			if(!Audio.isPlaying)
			Audio.Play();
			Audio.volume = 1f;
		}
		
		
		
		if(fenster == 0)
		if(Lichtschalter.transform.eulerAngles.y > 341.5f)
		if(Lichtschalter.transform.eulerAngles.y < 341.9f)
		{
			// There is no isPlaying check here, so each frame in that band calls Play() again.
			Audio2.Play();
			Audio2.volume = 1f;
		}
	}
	
    public void Main () 
	{
	}
}
