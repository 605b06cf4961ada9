/*
 * J toggles a blinking light on this object's Renderer: boolAN starts the Licht loop, and boolAUS
 * stops all of its coroutines, leaving LightOff shown.
 */
using System.Collections;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class BabyFlightKappe5 : MonoBehaviour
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
		// Licht alternates LightOn and LightOff every 0.075 s, giving a 0.15 s cycle that starts
		// lit.
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
		}
	}

	public virtual void Main()
	{
		// Clearing an lets a running Licht exit only at its next loop check, after the LightOff
		// step.
		an = false;
	}
}
