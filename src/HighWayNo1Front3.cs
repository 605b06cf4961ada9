/*
 * Toggles a blinking light on this object's Renderer with J. Update picks boolAN or boolAUS from
 * an; boolAN sets an and starts Licht, while boolAUS clears an, shows LightOff and stops this
 * component's coroutines. Licht shows LightOn1 for 0.2 s in the middle of each 0.6 s pass and
 * LightOff for the rest.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class HighWayNo1Front3 : MonoBehaviour {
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
		// The wait delays the change to an until after this frame's Update, so one J press reaches
		// only one branch.
		yield return new WaitForSeconds(0.000001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS () {
		yield return new WaitForSeconds(0.000001f);
		an = false;
		GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}

	public virtual IEnumerator Licht () {
		while (an == true) {
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
		}
	}

	public virtual void Main() {
		// A running Licht stops after its current pass, which has already returned to LightOff.
		an = false;
	}
}
