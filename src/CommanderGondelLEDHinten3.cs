/*
 * Drives this object's renderer material as a warning light. Each frame, Update reads the static
 * CommanderFahrpultKnopf3.fenster, and F5 toggles the light directly. Going on starts boolAN,
 * which sets an and starts the Licht loop. Going off starts boolAUS, which clears an, shows
 * LightOff and stops every coroutine on this component. The Licht loop plays a repeating pattern:
 * steady on, then quick blinks.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class CommanderGondelLEDHinten3 : MonoBehaviour
{
	public Material LightOn;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an = false;
	void Update()
	{
		// While fenster stays 1 and an is still false, this starts a new boolAN on every frame
		// until one of them sets an.
		if(CommanderFahrpultKnopf3.fenster == 1 && an == false || Input.GetKeyDown("f5") && an == false) {StartCoroutine(boolAN());}
		if(CommanderFahrpultKnopf3.fenster == 0 && an == true || Input.GetKeyDown("f5") && an == true) {StartCoroutine(boolAUS());}
	}
	IEnumerator boolAN()
	{
		// A wait this small still defers the rest to a later frame, so an is set after Update has
		// already run.
		yield return new WaitForSeconds(.00001f);
		// Several boolAN coroutines can be waiting at once, and this guard lets only the first
		// start Licht. Without it, the blink loops would overlap.
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(.1f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This stops Licht and any boolAN or boolAUS still waiting, including duplicates started
		// on later frames.
		StopAllCoroutines();
	}
	IEnumerator Licht()
    {
		// One pass lasts 14.9 s: 8 s on, nine 0.1 s steps, 5 s on, then ten 0.1 s steps. The loop
		// is not left through this check, because boolAUS ends it with StopAllCoroutines.
		while (an == true)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(8);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(5);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(.1f);
		}
	}
}
