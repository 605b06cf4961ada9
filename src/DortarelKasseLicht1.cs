/*
 * Keypad 4 toggles a mode flag, and Update then starts coroutines that swap the renderer between
 * the on and off materials, using an so that neither is restarted every frame.
 */
using System;
using System.Collections;
using UnityEngine;


[Serializable]
public class DortarelKasseLicht1 : MonoBehaviour
{
	public Material LightOn1;

	public Material LightOff;

	public int StroboKontrolle;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyDown("[4]"))
		{
			if (StroboKontrolle == 0)
			{
				StroboKontrolle = 1;
			}
			else
			{
				StroboKontrolle = 0;
			}
		}
		if (StroboKontrolle == 1 && !an)
		{
			StartCoroutine(boolAN());
		}
		if (StroboKontrolle == 0 && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.000000001f);
		// Update can start several boolAN calls before this wait ends, so this check keeps only
		// one Licht loop running.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.000000001f);
		GetComponent<Renderer>().material = LightOff;
		an = false;
		// This also ends the running Licht loop.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
