/*
 * Same m-key toggle as Bude33Licht1, but Licht shows LightOff first and LightOn second in each 0.2
 * s cycle, so its order is reversed. Switching off clears an, sets LightOff and stops all
 * coroutines on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;

[System.Serializable]
public class Bude33Licht2 : MonoBehaviour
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
		// Without this, a Licht waiting at its first delay would set LightOn after the lamp was
		// switched off.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
