/*
 * Toggles this object's renderer between two materials on the m key and, while on, loops a fixed
 * blink pattern. Update watches for the key release and starts boolAN or boolAUS depending on an,
 * and each of these waits 0.2 s before acting. boolAN sets an and starts Licht, which swaps
 * LightOn and LightOff every 0.2 s for as long as an stays true. boolAUS clears an, shows LightOff
 * and stops every coroutine on this component, which cuts Licht off mid-pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public class EVVIVANOkleineschrift1 : MonoBehaviour
{
	/// <summary>
	/// Material for lit steps. No code here assigns it, so it has to come from outside, such as the
	/// Inspector.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Material for dark steps, and the one left showing after boolAUS.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// True while the blink loop should run. Its value at scene start decides which routine the
	/// first m release triggers.
	/// </summary>
	public bool an;

	/// <summary>
	/// Both checks read the same key release in one frame, but an only changes 0.2 s later inside
	/// the coroutine. A single release therefore starts exactly one of boolAN or boolAUS. Releases
	/// made during that delay still see the old value of an.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyUp("m") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("m") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Sets an only after the delay, then hands over to Licht. Because Licht also waits before its
	/// first step, the first lit step comes 0.4 s after the key release.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Clearing an alone would let Licht finish its current pass, up to about 10.4 s, before the
	/// while check runs again. StopAllCoroutines ends Licht at once, along with any boolAN still
	/// waiting out its delay. LightOff is assigned here so the part does not stay on whatever step
	/// Licht had reached.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	/// <summary>
	/// One pass is 52 steps of 0.2 s, about 10.4 s: 49 lit steps, then off, on, off.
	/// EVVIVANOkleineschrift2 and 3 run 53 steps, so this part shifts 0.2 s against them on every
	/// pass.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// an is tested only once per pass, so any change that does not also stop the coroutine
		// takes effect only after all 52 steps.
		while (an)
		{
			// Lit on the first step, 0.2 s into the pass. Parts 2 and 3 first light at 0.4 s and
			// 0.6 s, so when all three start together the parts come on one after another.
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			// The last step leaves LightOff showing, and the next pass turns it back on after 0.2
			// s.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
		}
	}

	/// <summary>
	/// Resets an without changing the material or stopping coroutines, so a running Licht keeps
	/// blinking until its current pass ends.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
