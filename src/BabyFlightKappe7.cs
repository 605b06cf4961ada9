/*
 * Toggles a blinking light on this GameObject's Renderer with the J key. Update reads the key each
 * frame and, from the shared flag an, starts either boolAN, which sets the flag and launches
 * Licht, or boolAUS, which clears it, shows LightOff and stops every coroutine on this component.
 * Licht swaps the renderer between the LightOn and LightOff materials in a fixed timed sequence
 * and repeats it while an stays true. The GameObject needs a Renderer, since every step looks it
 * up with GetComponent.
 */
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BabyFlightKappe7 : MonoBehaviour
{
	/// <summary>
	/// Material assigned during the lit steps of Licht.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Material for the dark steps of Licht, and the one left in place when boolAUS turns the light
	/// off.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Shared on/off state. Update picks which coroutine to start from it, boolAN and boolAUS write
	/// it, and Licht tests it before each pass. Both writers wait before changing it, so it changes
	/// at least one frame after the key press.
	/// </summary>
	public bool an;

	/// <summary>
	/// Unity creates MonoBehaviours itself, so the fields get their values from serialization, not
	/// from this empty constructor.
	/// </summary>
	public BabyFlightKappe7()
	{
	}

	/// <summary>
	/// GetKeyDown is true only in the frame J goes down, so holding the key toggles once.
	/// </summary>
	public virtual void Update()
	{
		// Both checks read an in the same frame and neither changes it right away, so exactly one
		// branch runs per press: off starts boolAN, on starts boolAUS.
		if (Input.GetKeyDown("j") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown("j") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		// StartCoroutine runs this body at once up to the first yield. Writing an before yielding
		// would let the second check in Update see true in the same frame and start boolAUS
		// immediately. The tiny wait moves the write to a later frame.
		yield return new WaitForSeconds(1E-06f);
		an = true;
		StartCoroutine(Licht());
		yield break;
	}

	public virtual IEnumerator boolAUS()
	{
		// Same one-frame delay as in boolAN, so an stays unchanged while Update's two checks run.
		yield return new WaitForSeconds(1E-06f);
		an = false;
		// LightOff is set here so the object ends dark even if Licht was stopped during a lit
		// step.
		GetComponent<Renderer>().material = LightOff;
		// Licht checks an only at the top of its loop. Without this call it would keep switching
		// materials for the rest of its pass, up to 6.9 seconds, and could overwrite LightOff.
		// This stops every coroutine on this component, including this one.
		StopAllCoroutines();
		yield break;
	}

	/// <summary>
	/// One pass lasts 6.9 s. It has six cycles of three lit and three dark steps at 0.075 s (2.7
	/// s), then twelve alternating steps at 0.05 s (0.6 s), then 48 steps at 0.075 s (3.6 s).
	/// Repeated identical assignments simply hold the material for another interval, so three lit
	/// steps in a row stay lit for 0.225 s.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// Checked once per pass. Clearing an mid-pass lets the pass run to its end unless boolAUS
		// stops the coroutine.
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// Strobe section: on and off alternate every 0.05 s, six times each.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
			// These two dark steps plus the dark step that ends the strobe give a 0.2 s gap (0.05
			// + 0.075 + 0.075) before the slower pattern.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// From here each group is two lit steps (0.15 s) followed by four dark steps (0.3 s),
			// repeated seven times.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			// The last group has only two dark steps, so the pass ends dark. If an is still true,
			// the next pass then starts with a lit step.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
		}
		yield break;
	}

	/// <summary>
	/// Clears the flag without changing the material or stopping Licht, so a running Licht stops
	/// only after its current pass. Main is not one of Unity's C# message methods, so this runs
	/// only when other code calls it.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
