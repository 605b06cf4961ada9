/*
 * Drives a third renderer with the same m-key toggle as the other two parts, using a pattern of
 * shorter lit runs. Update reads the key release and starts boolAN or boolAUS depending on an,
 * each after a 0.2 s wait. boolAN sets an and starts Licht, which loops the pattern while an stays
 * true. boolAUS clears an, forces LightOff and stops every coroutine on this component. State is
 * per instance, so each part toggles from its own an.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class EVVIVANOkleineschrift3 : MonoBehaviour
{
	/// <summary>
	/// Lit-step material. Code never assigns it, so it must come from outside, such as the
	/// Inspector.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Dark-step material, and the one shown once boolAUS runs.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Shared flag between Update, the two toggle routines and Licht's loop test. Its initial value
	/// decides whether the first m release turns the part on or off.
	/// </summary>
	public bool an;

	/// <summary>
	/// Both conditions use the same key release, but an only flips after the coroutine's delay. In
	/// one frame they are mutually exclusive, so one release starts one routine.
	/// </summary>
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

	/// <summary>
	/// The first lit step comes at 0.8 s after the key release: 0.2 s here plus two dark steps at
	/// the start of Licht.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Without StopAllCoroutines, Licht would run to the end of its pass of about 10.6 s. Stopping
	/// all coroutines also drops a boolAN still in its delay. LightOff is set so the part never
	/// freezes on a lit step.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	/// <summary>
	/// One pass is 53 steps of 0.2 s, about 10.6 s. It runs 2 dark, then four runs of 6 lit steps
	/// each followed by 4 dark, then 5 lit, 2 dark, and on, off, on, off, so 31 steps are lit. Its
	/// length matches EVVIVANOkleineschrift2, so these two keep their relative timing across
	/// passes.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// The loop test runs only between passes, so clearing an without stopping the coroutine
		// still finishes all 53 steps.
		while (an)
		{
			// Two dark steps at the start put this part's first lit step at 0.6 s, after part 1 at
			// 0.2 s and part 2 at 0.4 s.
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
			// The last 2 dark steps, then a closing on, off, on, off that leaves the part dark
			// until the next pass.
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
	/// Clears an only, with no material change and no coroutine stop, so a running Licht finishes
	/// its current pass before the loop ends.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
