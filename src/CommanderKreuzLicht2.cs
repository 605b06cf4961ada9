/*
 * Blinks the same way as CommanderKreuzLicht1, driven by the static
 * CommanderFahrpultKnopf3.fenster and F5. The only difference is that Licht shows LightOff first,
 * so its phase is reversed relative to that light's loop.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class CommanderKreuzLicht2 : MonoBehaviour
{
	public Material LightOn;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an = false;
	void Update()
	{
		if(CommanderFahrpultKnopf3.fenster == 1 && an == false || Input.GetKeyDown("f5") && an == false) {StartCoroutine(boolAN());}
		if(CommanderFahrpultKnopf3.fenster == 0 && an == true || Input.GetKeyDown("f5") && an == true) {StartCoroutine(boolAUS());}
	}
	IEnumerator boolAN()
	{
		yield return new WaitForSeconds(.00001f);
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(.00001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}
	IEnumerator Licht()
	{
		while (an == true)
		{
			// Starting each pass with LightOff means that when both cross lights start on the same
			// frame, they alternate every 0.1 s.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
		}
	}
}
