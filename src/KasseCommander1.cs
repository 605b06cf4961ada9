/*
 * Lights the renderer while the static CommanderFahrpultKnopf5.fenster is 1 or after F4 toggles it
 * on, and unlights it on fenster 0 or a second F4; Update starts boolAN or boolAUS, and boolAN
 * starts Licht.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander1 : MonoBehaviour
{
	public GameObject Lichtschalter;
	public bool an;
		

	public void Update ()
	{
		if (CommanderFahrpultKnopf5.fenster == 1 && an == false || Input.GetKeyDown ("f4") && an == false)
			StartCoroutine (boolAN ());
		if (CommanderFahrpultKnopf5.fenster == 0 && an == true || Input.GetKeyDown ("f4") && an == true)
			StartCoroutine (boolAUS ());
	}
	public IEnumerator boolAN ()
	{
		yield return new WaitForSeconds (0);
		// Update can start several boolAN calls before the first one sets an, so only one of them
		// goes on to start Licht.
		if (an) yield break;
		an = true;
		StartCoroutine (Licht ());
	}
	public IEnumerator boolAUS ()
	{
		yield return new WaitForSeconds (0.00001f);
		an = false;
		GetComponent<Renderer> ().material.shader = Shader.Find ("Specular");
		StopAllCoroutines ();
	}
	public IEnumerator Licht ()
	{
		while (an == true) {
				GetComponent<Renderer> ().material.shader = Shader.Find ("Self-Illumin/Diffuse");
				yield return new WaitForSeconds (0.1f);
		}
	}
	public void Main (){
		an = false;
	}
}
