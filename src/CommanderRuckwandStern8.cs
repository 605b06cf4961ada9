/*
 * Blinks this object's renderer by swapping between two materials. Update starts switch-on when
 * FahrpultCommanderKnopf8.fenster is 1 or F7 is pressed while off, and switch-off when fenster is
 * 0 or F7 is pressed while on. Switch-on runs Licht, which repeats a blink pattern while an is
 * true.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CommanderRuckwandStern8 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public GameObject Lichtschalter;

	public bool an;

	public virtual void Update()
	{
		if ((FahrpultCommanderKnopf8.fenster == 1 && !an) || (Input.GetKeyDown("f7") && !an))
		{
			StartCoroutine(boolAN());
		}
		if ((FahrpultCommanderKnopf8.fenster == 0 && an) || (Input.GetKeyDown("f7") && an))
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.000001f);
		// an stays false until the first delay ends, so Update may start several of these; this
		// check keeps a single Licht running.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.000001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// Also halts Licht mid-wait and any pending boolAN.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		// One cycle is 142 steps of 0.075 s, about 10.65 s: 7 off, 13 blocks of 9 alternating
		// on/off, 2 off, then 8 on-off pairs.
		while (an)
		{
			for (int i = 0; i < 7; i++)
			{
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds(0.075f);
			}
			for (int block = 0; block < 13; block++)
			{
				for (int i = 0; i < 9; i++)
				{
					GetComponent<Renderer>().material = block % 2 == 0 ? LightOn : LightOff;
					yield return new WaitForSeconds(0.075f);
				}
			}
			for (int i = 0; i < 2; i++)
			{
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds(0.075f);
			}
			for (int i = 0; i < 8; i++)
			{
				GetComponent<Renderer>().material = LightOn;
				yield return new WaitForSeconds(0.075f);
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds(0.075f);
			}
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
