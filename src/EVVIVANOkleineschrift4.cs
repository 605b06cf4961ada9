/*
 * Drives one renderer through a fixed light sequence that the m key starts and stops. Update only
 * launches coroutines: boolAN waits 0.2 s, sets an and starts Licht, which swaps between the
 * LightOn and LightOff materials. boolAUS waits 0.2 s, clears an, forces LightOff and stops every
 * coroutine on this component. The an flag is the only state shared between the key check and the
 * running sequence.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EVVIVANOkleineschrift4 : MonoBehaviour
{
	/// <summary>
	/// Material shown during lit steps; LightOff is shown between them and once the sequence is
	/// switched off.
	/// </summary>
	public Material LightOn;
	public Material LightOff;
	/// <summary>
	/// True while the sequence runs; it is set only after the 0.2 s delay in boolAN, so it stays
	/// false for the rest of the frame in which m is released.
	/// </summary>
	public bool an;
	
	public virtual void Update()
	{
		// Both checks read an in the same frame, but neither coroutine changes it before its first
		// 0.2 s wait, so only one of them fires per key release.
		if (Input.GetKeyUp("m") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("m") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		StartCoroutine(Licht());
	}
	
	/// <summary>
	/// StopAllCoroutines halts Licht mid-pass and any boolAN still waiting, so the light ends on
	/// LightOff and no delayed boolAN restarts it.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	/// <summary>
	/// Each step waits 0.2 s and then sets one material, so a repeated LightOff or LightOn holds
	/// the same state for another 0.2 s. One pass has 44 steps, 8.8 s in total: 3 off, then 4 on
	/// and 6 off three times, a fourth 4 on, 3 off, and finally single steps on, off, on, off.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// an is checked only when a full pass ends; stopping mid-pass relies on StopAllCoroutines
		// in boolAUS, not on this condition.
		while (an)
		{
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
		}
	}

	/// <summary>
	/// Clears an without changing the material or stopping Licht, so a running pass would play to
	/// its end before the loop exits.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
