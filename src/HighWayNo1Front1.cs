/*
 * Toggles a blinking light on this object's Renderer with J. Update picks boolAN or boolAUS from
 * an; boolAN sets an and starts Licht, while boolAUS clears an, shows LightOff and stops this
 * component's coroutines. Licht alternates 0.3 s of LightOn1 with 0.3 s of LightOff.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class HighWayNo1Front1 : MonoBehaviour {
	public Material LightOn1;
	public Material LightOff;
	public bool an = false;

	public virtual void Update () {
		// boolAN sets an only after its wait, so one press never satisfies both checks in the same
		// frame.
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
		GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}

	public virtual IEnumerator Licht () {
		while (an == true) {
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
		}
	}

	public virtual void Main() {
		// Licht reads an only between passes, so it finishes its current 0.6 s pass, which ends on
		// LightOff.
		an = false;
	}
}
