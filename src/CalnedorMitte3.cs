/*
 * Drives this object's Renderer between LightOn and LightOff in the same way as CalnedorMitte1 and
 * CalnedorMitte2. Update toggles Strobo on F3 down and starts boolAN or boolAUS on F3 up. In
 * Strobo mode it also starts them on Space. boolAN sets an and runs Licht. boolAUS clears an,
 * applies LightOff and halts every coroutine.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CalnedorMitte3 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public int Strobo;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyDown("f3"))
		{
			if (Strobo == 0)
			{
				Strobo = 1;
			}
			else
			{
				Strobo = 0;
			}
		}
		// The first yield inside boolAN and boolAUS keeps an unchanged until a later frame, so
		// only one of these two branches runs per F3 release.
		if (Input.GetKeyUp("f3") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("f3") && an)
		{
			StartCoroutine(boolAUS());
		}
		// Space works only in Strobo mode: down stops the light, and up restarts the pattern once
		// an has been cleared.
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1 && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1 && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(1E-05f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.0001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// Besides Licht, this cancels a boolAN that is still waiting, so a quick off after on
		// leaves the material LightOff.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		// Each pass is 3 s of LightOn followed by 24 steps of 0.1 s, about 5.4 s, before an is
		// read again.
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(3);
			// Steps 1 and 2 are off. LightOn falls on steps 3, 6, 9 through 24, two steps behind
			// CalnedorMitte1 and one step behind CalnedorMitte2. Unlike those two, this pattern
			// ends with only its last step on.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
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
