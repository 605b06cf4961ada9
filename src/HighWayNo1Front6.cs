/*
 * Toggles a repeating blink pattern on this GameObject's Renderer each time the M key is pressed.
 * Update reads the an flag and starts either boolAN or boolAUS. boolAN sets the flag and starts
 * Licht, which swaps between the two materials in a fixed timed sequence. boolAUS clears the flag,
 * shows the off material and stops every coroutine on this component. The flag is the only state
 * shared between the key handling and the pattern loop.
 */
using System;
using UnityEngine;

[System.Serializable]
public class HighWayNo1Front6 : MonoBehaviour
{
	/// <summary>
	/// Material shown on the lit steps of the pattern; nothing in this code assigns it, so it has
	/// to be set in the Inspector.
	/// </summary>
	public Material LightOn1;

	/// <summary>
	/// Material shown on the dark steps, and also the resting look left behind by boolAUS.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// True while the pattern should run; Update reads it to choose between starting and stopping,
	/// and Licht reads it at the top of each pass.
	/// </summary>
	public bool an;

	/// <summary>
	/// Polled every frame, so a single key press is seen once through GetKeyDown, never as a held
	/// key.
	/// </summary>
	public virtual void Update()
	{
		// The two key checks run in the same frame and depend on an not changing between them,
		// which boolAN guarantees by delaying its write.
		if (Input.GetKeyDown("m") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown("m") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual System.Collections.IEnumerator boolAN()
	{
		// StartCoroutine runs the body synchronously up to the first yield, so if an were set to
		// true before this wait, the second key check in Update would also pass and boolAUS would
		// start in the same frame.
		yield return new WaitForSeconds(1E-06f);
		an = true;
		// Started only after an is true, because Licht's while test would otherwise exit at once.
		StartCoroutine(Licht());
	}

	public virtual System.Collections.IEnumerator boolAUS()
	{
		// Here the wait only delays the switch-off by a frame; the first key check in Update has
		// already run, so clearing an early could not retrigger boolAN this frame.
		yield return new WaitForSeconds(1E-06f);
		an = false;
		// Set before stopping, because Licht may be halted partway through a step while LightOn1
		// is still showing.
		GetComponent<Renderer>().material = LightOff;
		// Ends Licht at once instead of waiting up to a full pass for its while check. It also
		// stops every other coroutine started on this component.
		StopAllCoroutines();
	}

	/// <summary>
	/// Each step sets one material and then waits 0.1 s, with 96 steps per pass, so one pass lasts
	/// at least 9.6 s. an is tested only between passes.
	/// </summary>
	public virtual System.Collections.IEnumerator Licht()
	{
		while (an)
		{
			// First phase, lasting 3.7 s: this dark step, then 12 groups made of one lit step and
			// two dark steps, running through the wait after the dark step at 117.
			GetComponent<Renderer>().material = LightOff;
			// WaitForSeconds uses scaled game time and resumes on a frame boundary, so each step
			// lasts at least 0.1 s and a pass can drift longer at low frame rates.
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			// Second phase, lasting 4.2 s: seven groups of four lit steps (0.4 s) followed by two
			// dark steps (0.2 s), ending with the wait after the dark step at 201.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			// Third phase, lasting 1.7 s: four lit steps, then 13 steps alternating dark and lit
			// that start and end dark.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			// A pass ends dark and the next pass begins dark at 45, so the light stays off for 0.2
			// s between passes.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.1f);
		}

	}

	/// <summary>
	/// Only clears the flag. It does not swap the material or stop Licht, so a running pass would
	/// finish before its while test ends the loop.
	/// </summary>
	public virtual void Main()
	{
		// The flag goes back to its off state, so the next M press takes the boolAN path.
		an = false;
	}
}
