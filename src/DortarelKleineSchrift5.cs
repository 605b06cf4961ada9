/*
 * Blinks the renderer in a fixed pattern of short lit blocks, switched by releasing F4. Update
 * starts boolAN or boolAUS according to an. After 0.2 s, boolAN sets an and runs Licht, and
 * boolAUS clears an, shows LightOff and stops all coroutines here. Licht repeats one pass of
 * LightOn and LightOff steps while an is true.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Uses the same F4 control as DortarelKleineSchrift4, but a pass here is 10.2 s against 10.8 s
/// there. The two signs start together on one key release and then drift 0.6 s further apart every
/// pass.
/// </summary>
[Serializable]
public class DortarelKleineSchrift5 : MonoBehaviour {
	public Material LightOn;
	public Material LightOff;
	public bool an;
	public void Update() {
		if (Input.GetKeyUp("f4") && !an) StartCoroutine(boolAN());
		// an is written only after the 0.2 s wait, so both checks in one frame see the same value
		// and a release starts just one coroutine.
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
		// Needed because Licht checks an only between passes; without it, the running pass would
		// keep switching materials for up to 10.2 s after an was cleared.
		StopAllCoroutines();
	}

	/// <summary>
	/// Step k takes effect 0.2·k s into the pass, over 51 steps; runs of equal lines only hold the
	/// current state.
	/// </summary>
	public IEnumerator Licht() {
		while (an) {
			yield return new WaitForSeconds(0.2f);
			// Four LightOff steps plus the previous pass's final LightOff keep the renderer dark
			// for 1.0 s across each pass boundary. On the first pass the old material stays for
			// the first 0.2 s.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// The first five lit blocks are two LightOn steps each, 0.4 s long; this one runs from
			// 1.0 to 1.4 s.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// Second block, from 2.8 to 3.2 s, after 1.4 s of dark; the third follows at 4.6 s
			// after the same gap.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			// Nine LightOff steps make the longest dark stretch in the pass: 1.8 s, from 5.0 s to
			// 6.8 s.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// Fourth block, from 6.8 to 7.2 s; after 1.2 s of dark the fifth runs from 8.4 to 8.8
			// s.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			// After 0.8 s of dark come two single-step flashes 0.2 s apart: lit from 9.6 to 9.8 s
			// and from 10.0 to 10.2 s.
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
	/// Only clears an. The material and any running Licht are left alone, so the current pass still
	/// plays to its end.
	/// </summary>
	public void Main() {
		an = false;
	}
}
