/*
 * Keeps the renderer on LightOn while an is true and shows LightOff once boolAUS runs. The keys
 * work as in the other trees, so with Strobo at 1 any flashing comes from pressing and releasing
 * Space or right Ctrl.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class DortarelKugelBaum3 : MonoBehaviour {
	public Material LightOn;
	public Material LightOff;
	public int Strobo;
	public bool an;
	public void Update() {
		if (Input.GetKeyDown("[8]"))
			if (Strobo == 0) Strobo = 1;
			else Strobo = 0;

		if (Input.GetKeyUp("[8]") && !an) StartCoroutine(boolAN());
		if (Input.GetKeyUp("[8]") && an) StartCoroutine(boolAUS());
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1 && !an) StartCoroutine(boolAN());
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1 && an) StartCoroutine(boolAUS());
		if (Input.GetKeyUp("right ctrl") && Strobo == 1 && !an) StartCoroutine(boolAN());
		if (Input.GetKeyDown("right ctrl") && Strobo == 1 && an) StartCoroutine(boolAUS());
	}

	public IEnumerator boolAN() {
		yield return new WaitForSeconds(.001f);
		an = true;
		StartCoroutine(Licht());
	}

	public IEnumerator boolAUS() {
		yield return new WaitForSeconds(.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	public IEnumerator Licht() {
		while (an) {
			// Reapplies LightOn every 0.05 s and never switches off inside the loop, so the light
			// stays steady until boolAUS stops it.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.05f);
		}
	}

	public void Main() {
		an = false;
	}
}
