/*
 * Blinks this object's renderer while the flag an is set. The flag follows
 * FahrpultCommanderKnopf9.fenster, and F8 toggles it. Update only starts coroutines: boolAN sets
 * an and starts Licht, and boolAUS clears an, shows LightOff and stops every coroutine here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CommanderRuckwand11 : MonoBehaviour 
{
	public Material LightOn;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an;
	public virtual  void  Update ()
	{
		if (FahrpultCommanderKnopf9.fenster == 1 && !an || Input.GetKeyDown("f8") && !an) 
		{
			StartCoroutine(boolAN());
		}
		if (FahrpultCommanderKnopf9.fenster == 0 && an || Input.GetKeyDown("f8") && an) 
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual  IEnumerator boolAN ()
	{
		yield return new WaitForSeconds(1E-06f);
		// boolAN can be started on two frames in a row before the first run sets an, so this check
		// keeps a second Licht loop from starting.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	public virtual  IEnumerator boolAUS ()
	{
		yield return new WaitForSeconds(1E-06f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}
	public virtual  IEnumerator Licht ()
	{
		while (an)
		{
			// The cycle has three 0.075 s steps, 0.225 s in all, and this object is lit only in
			// the second step.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
		}
	}
	public virtual  void  Main ()
	{
		an = false;
	}
}
