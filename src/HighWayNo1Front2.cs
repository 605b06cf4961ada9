/*
 * Toggles a blinking light on this object's Renderer with J. Update picks boolAN or boolAUS from
 * an; boolAN sets an and starts Licht, while boolAUS clears an, shows LightOff and stops this
 * component's coroutines. Licht gives 0.4 s of LightOn1 and 0.2 s of LightOff per 0.6 s pass.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class HighWayNo1Front2 : MonoBehaviour {
	public Material LightOn1;
	public Material LightOff;
	public bool an = false;

	public virtual void Update () {
		if (Input.GetKeyDown("j") && an == false)
			StartCoroutine (boolAN ());	
		if (Input.GetKeyDown ("j") && an == true)
			StartCoroutine (boolAUS ());
	}

	public virtual IEnumerator boolAN () {
		yield return new WaitForSeconds(0.000001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS () {
		yield return new WaitForSeconds(0.000001f);
		an = false;
		// LightOff is applied before StopAllCoroutines halts Licht mid-pass, so the lamp always
		// ends dark.
		GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}

	public virtual IEnumerator Licht () {
		while (an == true) {
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
		}
	}

	public virtual void Main() {
		// Licht then exits after its current pass, which ends on LightOff.
		an = false;
	}
}
