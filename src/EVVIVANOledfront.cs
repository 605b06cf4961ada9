using UnityEngine;
using System.Collections;

[System.Serializable]
public class EVVIVANOledfront : MonoBehaviour {

	public Material LightOn1;

	public Material LightOn2;

	public Material LightOn3;

	public Material LightOn4;

	public Material LightOff;

	public bool an = false;

	public virtual void Update () {
		// Each release of the v key toggles the light, but both checks run in the same frame, so
		// the flag is flipped inside the coroutines.
		if (Input.GetKeyUp("v") && an == false)
			StartCoroutine(boolAN());
		if (Input.GetKeyUp("v") && an == true)
			StartCoroutine(boolAUS());
	}

	public virtual IEnumerator boolAN () {
		// The short wait leaves `an` unchanged until after Update's second check, so one key
		// release does not start both coroutines.
		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS () {
		yield return new WaitForSeconds(0.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This also halts Licht mid-wait, which would otherwise put an on-material back after
		// LightOff.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht () {
		// Cycles the four materials every 0.2 s, 0.8 s per round.
		while (an == true) {
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
		}
	}

	public virtual void Main () {
		an = false;
	}
}
