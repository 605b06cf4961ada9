/*
 * F3 toggles a light animation that cycles three materials every 0.3 seconds while on and shows
 * LightOff when switched off.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PartyRaiserGondelLicht : MonoBehaviour
{
	public Material LightOn1;

	public Material LightOn2;

	public Material LightOn3;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyDown("f3") && !an)
		{
			// The flag changes only after the coroutine's wait, so both checks in this frame see
			// the same an and only one coroutine starts.
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown("f3") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
	    yield return new WaitForSeconds(0.000001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
	    yield return new WaitForSeconds(0.000001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This also ends the Licht loop while it waits between materials.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.300000f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.300000f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.300000f);
		}
	}

	public virtual void Main()
	{
        an = false;
	}
}
