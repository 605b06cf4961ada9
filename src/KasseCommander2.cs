/*
 * Shows the renderer red and self-illuminated while CommanderFahrpultKnopf5.fenster is 1 or after
 * F4 toggles it on, and restores it on fenster 0 or a second F4; Update starts boolAN or boolAUS,
 * and boolAN starts Licht.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander2 : MonoBehaviour
{
	public Material Kasse;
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
		if (an) yield break;
		an = true;
		StartCoroutine (Licht ());
	}
	public IEnumerator boolAUS ()
	{
		yield return new WaitForSeconds (0.00001f);
		an = false;
		GetComponent<Renderer> ().material.shader = Shader.Find ("Specular");
		// Assigning the Kasse material also drops the red color that Licht set on the renderer's
		// material.
		GetComponent<Renderer> ().material = Kasse;
		StopAllCoroutines ();
	}
	public IEnumerator Licht ()
	{
		while (an == true) {
			GetComponent<Renderer> ().material.shader = Shader.Find ("Self-Illumin/Diffuse");
			GetComponent<Renderer> ().material.color = new Color (1, 0, 0);
			yield return new WaitForSeconds (0.1f);
		}
	}
	public void Main (){
		an = false;
	}
}
