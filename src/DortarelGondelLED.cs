/*
 * Toggles this object's renderer between the LightOn and LightOff materials each time keypad 9 is
 * released, using the an flag and short coroutines that set it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

[Serializable]
public class DortarelGondelLED : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyUp("[9]") && !an)
		{
			StartCoroutine(boolAN());
		}

		// The an flag only changes after a coroutine's wait, so both checks see the same value and
		// only one branch runs per key release.
		if (Input.GetKeyUp("[9]") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// Stops Licht, which could otherwise wake from its wait and reapply LightOn over LightOff
		// without rechecking an.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			yield return new WaitForSeconds(0.001f);
			GetComponent<Renderer>().material = LightOn;
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
