/*
 * Shows LightOn while the static CommanderFahrpultKnopf3.fenster is 1 and LightOff when it is 0,
 * with F5 toggling it. This uses the same boolAN/boolAUS handshake as the other gondola lights.
 * Licht reapplies LightOn every 0.1 s, so the light stays steadily lit rather than blinking.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class CommanderGondelLichtFront : MonoBehaviour
{
	public Material LightOn;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an = false;
	void Update()
	{if(CommanderFahrpultKnopf3.fenster == 1 && an == false || Input.GetKeyDown("f5") && an == false) {StartCoroutine(boolAN());}
		if(CommanderFahrpultKnopf3.fenster == 0 && an == true || Input.GetKeyDown("f5") && an == true) {StartCoroutine(boolAUS());}
	}
	IEnumerator boolAN()
	{
		yield return new WaitForSeconds(.00001f);
		// This guard stops duplicate boolAN coroutines, queued on consecutive frames, from
		// starting a second Licht loop.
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(.1f);
		}
	}
}
