/*
 * Blinks the renderer, starting lit, on the same F4 and fenster switch as KasseCommander10: Update
 * starts boolAN or boolAUS, boolAN starts Licht, and boolAUS ends it with the Specular shader.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander11 : MonoBehaviour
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
		// Guards against a second Licht loop when Update starts boolAN again before an is set.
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
			// Each 0.2 s cycle begins self-illuminated, so the light shows at once.
			GetComponent<Renderer> ().material.shader = Shader.Find ("Self-Illumin/Diffuse");
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer> ().material.shader = Shader.Find ("Specular");
			yield return new WaitForSeconds (0.1f);
		}
	}
	public void Main (){
		an = false;
	}
}
