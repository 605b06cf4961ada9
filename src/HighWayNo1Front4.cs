/*
 * Switches this object's Renderer to LightOn1 with J and back to LightOff on the next press, using
 * the same boolAN/boolAUS toggle on an, while Licht reapplies LightOn1 every 0.1 s.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class HighWayNo1Front4 : MonoBehaviour {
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
		GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}

	public virtual IEnumerator Licht () {
		while (an == true) {
			GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
		}
	}

	public virtual void Main() {
		// Licht exits at its next check but never restores LightOff, so the lamp stays lit.
		an = false;
	}
}
