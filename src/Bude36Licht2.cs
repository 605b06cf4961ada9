/*
 * Switches a steady light with each release of the m key, as Bude36Licht1 does with j. While an
 * holds, Licht reapplies LichtAn every 0.075 s; switching off clears an, sets LichtAus and stops
 * all coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;

[System.Serializable]
public class Bude36Licht2 : MonoBehaviour
{
	public Material LichtAn;

	public Material LichtAus;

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
		yield return new WaitForSeconds(0.00001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.00001f);
		an = false;
		GetComponent<Renderer>().material = LichtAus;
		// Stopping Licht here keeps a pending wait from putting LichtAn back after LichtAus.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LichtAn;
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
