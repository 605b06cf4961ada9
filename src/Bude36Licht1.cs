/*
 * Switches a steady light on and off with each release of the j key. After switching on, Licht
 * reapplies LichtAn every 0.075 s while an holds; switching off clears an, sets LichtAus and stops
 * all coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;

[System.Serializable]
public class Bude36Licht1 : MonoBehaviour
{
	public Material LichtAn;

	public Material LichtAus;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyUp("j") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("j") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.00001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.00001f);
		an = false;
		GetComponent<Renderer>().material = LichtAus;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			// The first LichtAn appears 0.075 s after the switch-on, not at once.
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LichtAn;
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
