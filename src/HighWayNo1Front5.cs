/*
 * Toggles a patterned light on this object's Renderer with the M key. Update picks boolAN or
 * boolAUS from an: boolAN sets an after a tiny wait and starts Licht, while boolAUS clears an,
 * shows LightOff and stops all of this component's coroutines. Each Licht pass is a 98-step, 9.8 s
 * sequence in four phases: short flashes, a long flash followed by 0.3 s pulses, and fast 0.1 s
 * blinks.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class HighWayNo1Front5 : MonoBehaviour {
	/// <summary>
	/// Licht swaps these two materials onto the Renderer, and boolAUS leaves LightOff applied.
	/// </summary>
	public Material LightOn1;
	public Material LightOff;
	/// <summary>
	/// Selects which branch a key press takes and keeps Licht looping; it becomes true only once
	/// boolAN's wait has passed.
	/// </summary>
	public bool an = false;

	public virtual void Update () {
		// GetKeyDown is true only in the frame M goes down; since boolAN flips an only after its
		// wait, the second check still reads false and one press starts one coroutine.
		if (Input.GetKeyDown("m") && an == false)
			StartCoroutine (boolAN ());	
		if (Input.GetKeyDown ("m") && an == true)
			StartCoroutine (boolAUS ());
	}

	public virtual IEnumerator boolAN () {
		// WaitForSeconds resumes on a later frame, so an changes only after both checks in Update
		// have run.
		yield return new WaitForSeconds(0.000001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS () {
		yield return new WaitForSeconds(0.000001f);
		an = false;
		// Applying LightOff before StopAllCoroutines leaves the lamp dark at whatever step Licht
		// was interrupted; the stop ends Licht and this coroutine as well.
		GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}

	/// <summary>
	/// Each pass takes 98 steps of 0.1 s, about 9.8 s, and runs a little longer because every wait
	/// ends on the first frame after its time has passed; an is read only between passes.
	/// </summary>
	public virtual IEnumerator Licht () {
		while (an == true) {
			// Phase one has six 0.1 s flashes, each followed by 0.2 s of LightOff except the
			// sixth, for 20 steps or 2.0 s. Every step looks up the Renderer again.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// These two extra LightOff steps lengthen the gap after the sixth flash from 0.2 s to
			// 0.4 s, setting the first flash group apart from the second.
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Phase two has seven more 0.1 s flashes with 0.2 s gaps, for 21 steps or 2.1 s.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// This is the last short flash; its two LightOff steps lead straight into the long
			// flash below.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Phase three opens with four LightOn1 steps in a row, a 0.4 s flash, followed by 0.3
			// s of LightOff.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			// Repeating an assignment changes nothing visible; it only holds the same material for
			// another 0.1 s step.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Six pulses of 0.3 s LightOn1 and 0.3 s LightOff follow, 36 steps or 3.6 s; with the
			// seven opening steps, this phase lasts 4.3 s.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// This is the sixth and last 0.3 s pulse, whose 0.3 s of LightOff leads into the fast
			// blinks.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Phase four has seven blinks of 0.1 s LightOn1 and 0.1 s LightOff, 14 steps or 1.4 s.
			// Adding 2.0 + 2.1 + 4.3 + 1.4 gives the 9.8 s pass.
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			// The pass ends on LightOff, so if an is cleared without boolAUS, the loop exits with
			// the lamp dark.
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
		}
	}

	public virtual void Main() {
		// Clearing an here does not stop Licht at once. It can keep stepping for up to one 9.8 s
		// pass before the while check ends it.
		an = false;
	}
}
