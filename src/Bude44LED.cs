/*
 * Cycles this object's renderer through four materials, about 0.3 seconds each, while an is on.
 * Releases of j toggle it through the same delayed coroutines that Bude40Licht8 uses for m.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class Bude44LED : MonoBehaviour {

	public Material LightOn1;
	public Material LightOn2;
	public Material LightOn3;
	public Material LightOn4;
	public Material LightOff;

	public bool an;

	public void Update () {
		if (Input.GetKeyUp ("j") && an == false) {
			StartCoroutine (boolAN ());
		} 
		if (Input.GetKeyUp ("j") && an == true) {
			StartCoroutine (boolAUS ());
		} 
	}
	public IEnumerator boolAN () {
		yield return new WaitForSeconds (0.001f);
		an = true;
		StartCoroutine (Licht ());
	}
	/// <summary>
	/// Switching off shows LightOff and stops the cycle at whatever step it has reached.
	/// Bude40LichtInnen also reads j, so one press of that key toggles both.
	/// </summary>
	public IEnumerator boolAUS () {
		yield return new WaitForSeconds (0.001f);
		an = false;
		gameObject.GetComponent<Renderer> ().material = LightOff;
		StopAllCoroutines ();
	}
	public IEnumerator Licht () {
		while (an) {

			gameObject.GetComponent<Renderer> ().material = LightOn1;
			yield return new WaitForSeconds (0.3f); 
			gameObject.GetComponent<Renderer> ().material = LightOn2;
			yield return new WaitForSeconds (0.3f); 
			gameObject.GetComponent<Renderer> ().material = LightOn3;
			yield return new WaitForSeconds (0.3f); 
			gameObject.GetComponent<Renderer> ().material = LightOn4;
			yield return new WaitForSeconds (0.3f); 

		 
		}
	}
	public void Main ()
	{
		an = false;
	}
}
