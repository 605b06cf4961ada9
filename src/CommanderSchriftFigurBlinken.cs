/*
 * Blinks this object's renderer while the static CommanderFahrpultKnopf.fenster is 1 and turns it
 * off when fenster returns to 0. Update polls that flag, starts a short switch coroutine on each
 * change, and the switch coroutines set an and start or stop the Licht blink loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CommanderSchriftFigurBlinken : MonoBehaviour
{
	public Material LightOn1;

	public Material LightOff;

	public GameObject Lichtschalter;

	public bool an;

	public virtual void Update()
	{
		if (CommanderFahrpultKnopf.fenster == 1 && !an)
		{
			StartCoroutine(boolAN());
		}
		if (CommanderFahrpultKnopf.fenster == 0 && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		// Update keeps starting boolAN until an is set, so this stops extra Licht loops.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This also ends any Licht loop still waiting, so it cannot switch LightOn1 back on.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn1;
			// Each cycle takes 0.5 s: 0.3 s on, then 0.2 s off.
			yield return new WaitForSeconds(0.3f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
