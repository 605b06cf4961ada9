/*
 * Toggles a blinking light on each release of the m key. Switching on sets an and starts Licht,
 * which swaps the renderer's material; switching off clears an, shows LightOff and stops all
 * coroutines here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;

[System.Serializable]
public class Bude33Licht1 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		// an changes only after the delay, so both checks see the same value and one release takes
		// one branch.
		if (Input.GetKeyUp("m") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("m") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This stops Licht mid-wait, so it cannot set a material after LightOff.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
