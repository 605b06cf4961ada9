/*
 * Blinks the renderer between LightOff and LightOn every 0.2 s, starting dark, while an is true.
 * Releasing "[8]" toggles the blinking. Pressing "[8]" flips Strobo, and a Strobo of 1 lets Space
 * and right Ctrl control the light too.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class DortarelKugelBaum1 : MonoBehaviour {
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
		// With Strobo at 1, pressing Space or right Ctrl switches the light off and releasing it
		// restarts the blink, so holding either key keeps the renderer dark.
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
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
		}
	}

	public void Main() {
		an = false;
	}
}
