/*
 * Drives a blinking light on this object's renderer. Each frame, Update watches the static
 * CommanderFahrpultKnopf2.fenster and the F6 key, and switches the shared flag an through two
 * short coroutines. boolAN sets the flag and launches Licht, which swaps the renderer's material
 * between LightOn1 and LightOff in a fixed timed pattern for as long as the flag stays set.
 * boolAUS clears the flag, shows LightOff and halts every coroutine on this component. That halt
 * is what stops a pattern mid-pass, since Licht only rechecks the flag at the top of each pass.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderMitteLicht2 : MonoBehaviour
{
	/// <summary>
	/// Material shown during the lit steps of Licht.
	/// </summary>
	public Material LightOn1;
	/// <summary>
	/// Material shown for dark steps, and the one boolAUS leaves in place.
	/// </summary>
	public Material LightOff;
 	public GameObject Lichtschalter;
	/// <summary>
	/// Shared on/off state. Only boolAN sets it, and boolAUS and Main clear it. Update reads it so
	/// it does not re-trigger, and Licht uses it as its loop condition.
	/// </summary>
	public bool an;

	public virtual void Update ()
	{
		// Turn-on test, run every frame. While fenster is 1 and the light is off, this starts a
		// new boolAN each frame until one of them sets an. The recheck inside boolAN discards the
		// extra ones.
		if ((CommanderFahrpultKnopf2.fenster == 1 && !an) || (Input.GetKeyDown(KeyCode.F6) && !an)) StartCoroutine(boolAN());
		// Turn-off test. StartCoroutine runs boolAN only up to its first yield, so an is still
		// unchanged here, and one F6 press never fires both tests in the same frame. While fenster
		// stays 1, a light turned off by F6 is switched on again by the line above on a following
		// frame.
		if ((CommanderFahrpultKnopf2.fenster == 0 && an) || (Input.GetKeyDown(KeyCode.F6)&& an)) StartCoroutine(boolAUS());
 	
	}

	public virtual IEnumerator boolAN ()
	{
		// Defers the switch by at least one frame, because Unity resumes a WaitForSeconds no
		// earlier than the next frame, however small the delay.
		yield return new WaitForSeconds(0.00001f);
		// Guard against duplicates: boolAN coroutines queued on consecutive frames all resume, but
		// only the first finds an false, so only one Licht runs.
		if (an) yield break;
 		an = true;
		StartCoroutine(Licht());
 	}

	public virtual IEnumerator boolAUS ()
	{
		yield return new WaitForSeconds(0.00001f);
 		an = false;
		GetComponent<Renderer>().material = LightOff;
		// Stops Licht wherever it is in its sequence, along with any pending boolAN, and ends this
		// coroutine too. Without it, Licht would keep swapping materials until its current pass
		// ended, overwriting the LightOff set above.
		StopAllCoroutines ();
 	}

	/// <summary>
	/// One pass of the loop is a fixed script of 81 material steps: 51 of 0.1 s, 6 of 0.2 s, 6 of
	/// 0.1 s and 18 of 0.05 s. That is 5.1 + 1.2 + 0.6 + 0.9 = 7.8 s per pass, before frame
	/// rounding. The Renderer component is fetched again at every step.
	/// </summary>
	public virtual IEnumerator Licht ()
	{
        // an is only tested here, between passes. Clearing it without StopAllCoroutines would let
        // the current pass run to its end.
        while (an)
        {
 			// Opening block: one lit 0.1 s step after every two dark ones, repeated, ending on a
 			// lit step that leads into the longer lit runs below.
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
            // Lit runs of four 0.1 s steps (0.4 s), separated by two dark steps (0.2 s).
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
 			// Even on/off alternation at 0.2 s per step, three full cycles.
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.2f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.2f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.2f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
 			// The same alternation at 0.1 s per step, three cycles.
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
 			// Fastest part: nine on/off cycles at 0.05 s per step. It ends dark, and the next pass
 			// also begins dark, so the light stays off across the wrap-around.
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.05f);
 			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.05f);
		}
	}

	/// <summary>
	/// Clears the flag only; it neither stops a running Licht nor resets the material. Unity does
	/// not call a method named Main on its own, so this runs only when something calls it
	/// explicitly.
	/// </summary>
	public virtual void Main ()
	{
		an = false;
 	}
}
