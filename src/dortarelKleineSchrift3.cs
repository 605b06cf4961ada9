/*
 * A Unity component that, on each release of F4, starts or stops a repeating pattern of material
 * swaps on this GameObject's Renderer. Update reads the flag an and starts boolAN or boolAUS.
 * After a 0.2 s wait, boolAN raises the flag and launches Licht. After its own 0.2 s wait, boolAUS
 * lowers the flag, applies LightOff and stops all coroutines. The pattern in this script is evenly
 * spaced: four lit blocks with dark gaps of two-thirds their length, and then a brief flicker.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class DortarelKleineSchrift3 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	/// <summary>
	/// Read by Update and by the while test in Licht. Only boolAN, boolAUS and Main write it.
	/// </summary>
	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyUp("f4") && !an)
		{
			StartCoroutine(boolAN());
		}
		// an cannot change between this check and the one above within a frame, so only one branch
		// runs per release.
		if (Input.GetKeyUp("f4") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		// From here Licht owns the material until boolAUS stops it.
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This ends Licht wherever it is in its pass. The while test alone would only stop it
		// after the full 8.8 s pass.
		StopAllCoroutines();
	}

	/// <summary>
	/// Each pass is 44 waits of 0.2 s, 8.8 s in all. It runs two LightOff steps (0.4 s), then four
	/// blocks of six LightOn steps (1.2 s) separated by four LightOff steps (0.8 s), then two
	/// LightOff steps and on, off, on, off.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		while (an)
		{
			yield return new WaitForSeconds(0.2f);
			// Starting dark means the first LightOn comes about 0.8 s after Licht begins, or 1.0 s
			// after the key release.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			// A 0.8 s dark gap, the same length as the two between the later lit blocks.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			// Tail of the pass: 0.4 s dark, then alternating 0.2 s steps that end on LightOff.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
		}
	}

	/// <summary>
	/// Clears an so that the next F4 release starts the light rather than stopping it.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
