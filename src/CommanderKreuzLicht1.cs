/*
 * Blinks this object's material while the static CommanderFahrpultKnopf3.fenster is 1 and shows
 * LightOff when it is 0, with F5 toggling it. Update starts boolAN or boolAUS. boolAN starts Licht
 * only once, and boolAUS ends the blinking with StopAllCoroutines.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class CommanderKreuzLicht1 : MonoBehaviour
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
		// Each pass is 0.1 s on and 0.1 s off, a 0.2 s period or five flashes per second.
		while (an == true)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
		}
	}
}
