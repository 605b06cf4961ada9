/*
 * Runs a blinking light from the keyboard. Releasing "[8]" starts or stops it, and pressing "[8]"
 * flips Strobo. While Strobo is 1, pressing Space or right Ctrl turns the light off and releasing
 * the key turns it back on. boolAN and boolAUS wait 0.001 s before changing an.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Matches DortarelKugelBaum1 except that Licht starts with the lit material. Trees started on the
/// same frame blink in opposite phase.
/// </summary>
[Serializable]
public class DortarelKugelBaum2 : MonoBehaviour {
	public Material LightOn;
	public Material LightOff;
	public int Strobo;
	public bool an;
	public void Update() {
		// Any Strobo value other than 0 is reset to 0 here, so after the first press Strobo holds
		// only 0 or 1.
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
		}
	}

	public void Main() {
		an = false;
	}
}
