/*
 * J switches this object's Renderer between a steady LightOn and LightOff: boolAN starts Licht,
 * and boolAUS stops all coroutines and sets LightOff.
 */
using System.Collections;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class BabyFlightKappe10 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyDown("j") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown("j") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(1E-06f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(1E-06f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		// Licht reapplies LightOn every 0.075 s while an is true, so the light stays on rather
		// than blinking.
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
