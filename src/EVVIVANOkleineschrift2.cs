/*
 * Drives a second renderer with the same m-key toggle as EVVIVANOkleineschrift1 but with its own
 * blink pattern. Update reads the key release and starts boolAN or boolAUS depending on an, and
 * each waits 0.2 s before acting. boolAN sets an and starts Licht, which loops the pattern while
 * an stays true. boolAUS clears an, forces LightOff and stops all coroutines on this component.
 * Each instance keeps its own an, so the parts stay in step only if they start in the same state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class EVVIVANOkleineschrift2 : MonoBehaviour
{
	/// <summary>
	/// Lit-step material. It is never set in code, so it comes from outside, such as the Inspector.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Dark-step material, also left showing after boolAUS.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Toggle state read by Update and by Licht's loop test. Its initial value picks the routine
	/// the first m release starts.
	/// </summary>
	public bool an;

	/// <summary>
	/// an changes only after the 0.2 s wait inside the coroutines, so both checks see the same
	/// value in one frame and a single release starts just one routine.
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
	/// After the 0.2 s delay, sets an and starts the loop. The first lit step then comes 0.6 s
	/// after the key release.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		StartCoroutine(Licht());
	}

	/// <summary>
	/// StopAllCoroutines ends Licht immediately instead of letting it finish a pass of about 10.6
	/// s, and it also cancels a pending boolAN. Setting LightOff first keeps the part from staying
	/// on its last step.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	/// <summary>
	/// One pass is 53 steps of 0.2 s, about 10.6 s. It runs off, then four runs of 8 lit steps each
	/// followed by 2 dark, then 7 lit, then off, on, off, on, off, so 41 steps are lit.
	/// EVVIVANOkleineschrift3 also runs 53 steps and stays in phase with this part, while the
	/// 52-step part 1 gains 0.2 s per pass.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// Checked once per pass, so only stopping the coroutine ends the loop mid-pass.
		while (an)
		{
			// The pass opens dark, so this part lights at 0.4 s, one step after part 1's first lit
			// step.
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			// Closing flicker: after this off step the part alternates on and off each 0.2 s and
			// ends the pass dark.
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
	/// Only resets an. It leaves the material and any running Licht untouched, so blinking
	/// continues to the end of the current pass.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
