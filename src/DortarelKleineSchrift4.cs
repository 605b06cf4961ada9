/*
 * Blinks the object's renderer in a fixed on/off pattern that a release of F4 switches on and off.
 * Update picks boolAN or boolAUS from the current an. Both wait 0.2 s; then boolAN sets an and
 * starts Licht, while boolAUS clears an, shows LightOff and stops every coroutine on this
 * behaviour. Licht swaps the two materials on a 0.2 s grid and repeats its pass while an stays
 * true.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class DortarelKleineSchrift4 : MonoBehaviour {
	public Material LightOn;
	public Material LightOff;
	public bool an;
	public void Update() {
		// Both checks read an in the same frame, and an changes only after the coroutine's 0.2 s
		// wait, so one release starts just one of the two coroutines.
		if (Input.GetKeyUp("f4") && !an) StartCoroutine(boolAN());
		if (Input.GetKeyUp("f4") && an) StartCoroutine(boolAUS());
	}

	public IEnumerator boolAN() {
		yield return new WaitForSeconds(.2f);
		an = true;
		StartCoroutine(Licht());
	}

	public IEnumerator boolAUS() {
		yield return new WaitForSeconds(.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// Licht tests an only at the top of a pass, so clearing an alone would let the pass run on
		// for up to 10.8 s; stopping all coroutines ends it at once with LightOff showing.
		StopAllCoroutines();
	}

	/// <summary>
	/// Step k sets its material 0.2·k s into the pass, and 54 steps make 10.8 s. Repeated lines
	/// change nothing visible and only hold the state for one more step.
	/// </summary>
	public IEnumerator Licht() {
		while (an) {
			yield return new WaitForSeconds(0.2f);
			// On the first pass the renderer keeps its earlier material for the first 0.2 s. On
			// later passes this dark run joins the previous pass's final LightOff, giving 0.8 s of
			// dark.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// Four LightOn steps and then six LightOff steps give 0.8 s lit and 1.2 s dark. This
			// 2.0 s rhythm lights the renderer at 0.8, 2.8, 4.8, 6.8 and 8.8 s.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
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
			// Ends the fifth lit block at 9.6 s and keeps it dark for 0.6 s, until 10.2 s.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// Two single-step flashes close the pass: lit from 10.2 to 10.4 s and from 10.6 to
			// 10.8 s.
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
	/// Clears an without touching the material or the coroutines, so a running Licht would finish
	/// its current pass before leaving the loop.
	/// </summary>
	public void Main() {
		an = false;
	}
}
