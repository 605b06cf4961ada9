/*
 * Keeps four flags that keys toggle under mutual locks, and hides this renderer while Seite is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class FrontSterneVorbau : MonoBehaviour
{
	public int Hauptmotor;
	public int Seite;
	public int Vorbau;
	public int Masten;
	
	public virtual void Update()
	{
		// The checks run in order on already updated values. So when ctrl turns Hauptmotor to 1,
		// the backspace, e and w checks later in the same frame are blocked.
		if(Input.GetKeyDown("left ctrl") && (Vorbau == 0))
			if(Hauptmotor == 0)
				Hauptmotor = 1;
			else
				Hauptmotor = 0;
		if((Input.GetKeyDown("e") && (Hauptmotor == 0)) && (Vorbau == 1))
			if(Masten == 0)
				Masten = 1;
			else
				Masten = 0;
		if(Input.GetKeyDown("backspace") && (Hauptmotor == 0))
			if(Vorbau == 0)
				Vorbau = 1;
			else
				Vorbau = 0;
		if((Input.GetKeyDown("w") && (Vorbau == 1)) && (Hauptmotor == 0))
			if(Seite == 0)
				Seite = 1;
			else
				Seite = 0;
		if(Seite == 1)
			GetComponent<Renderer>().enabled = false;
		if(Seite == 0)
			GetComponent<Renderer>().enabled = true;
	}
}
