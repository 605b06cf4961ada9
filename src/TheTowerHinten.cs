/*
 * Toggles this object's renderer material on each release of the M key. Switching on starts Licht,
 * which reapplies LightOn every 0.1 seconds; switching off applies LightOff and stops all
 * coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class TheTowerHinten : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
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
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		// The loop ends once boolAUS clears an, and StopAllCoroutines in boolAUS also halts it
		// while it is waiting.
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
