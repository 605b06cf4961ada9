/*
 * Toggles a blinking light show on this object's renderer with the F4 key. Update reads the key
 * and starts either boolAN or boolAUS, depending on the shared flag an. boolAN sets the flag after
 * a minimal wait and then starts Licht, which loops through a fixed sequence of materials for as
 * long as an stays true. boolAUS clears the flag, shows LightOff and stops every coroutine on this
 * component, which also ends a Licht pass that is still running. The object needs a Renderer
 * component, since each step fetches it with GetComponent.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PartyRaiserPodiumSeite1 : MonoBehaviour
{
	/// <summary>
	/// Base material: it fills two of every three steps in the first part of each Licht pass,
	/// between single frames of LightOn2, LightOn3 or LightOn4.
	/// </summary>
	public Material LightOn1;

	public Material LightOn2;

	public Material LightOn3;

	public Material LightOn4;

	/// <summary>
	/// Shown by boolAUS once the sequence is switched off.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Shared on/off state: Update picks which coroutine to start from it, and Licht keeps looping
	/// while it is true.
	/// </summary>
	public bool an;

	/// <summary>
	/// Both checks read an in the same frame. Because boolAN and boolAUS change an only after a
	/// yield, a single F4 press cannot satisfy both conditions. If the flag flipped at once, the
	/// second check would see the new value and undo the first in that same frame.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyDown("f4") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyDown("f4") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		// The tiny wait still defers the rest to a later frame, which is what keeps Update's
		// second F4 check from firing on the same press.
		yield return new WaitForSeconds(1e-06f);
		an = true;
		// Started only after an is true; otherwise the while condition in Licht would fail
		// immediately and nothing would blink.
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(1e-06f);
		an = false;
		// Applied before stopping coroutines so the object ends on the off material rather than on
		// whichever step Licht last set.
		GetComponent<Renderer>().material = LightOff;
		// Needed because Licht tests an only at the top of its loop. A pass lasts 9.9 seconds, so
		// without this Licht would keep overwriting LightOff until the pass ended. It also stops
		// any other coroutine running on this component.
		StopAllCoroutines();
	}

	/// <summary>
	/// One pass has four phases, each step 0.1 s unless noted: seven groups of LightOn2, LightOn1,
	/// LightOn1; then six groups led by LightOn3; then eight groups led by LightOn4; then LightOn2,
	/// LightOn3, LightOn4 cycled six times at 0.2 s. That is 63 × 0.1 s + 18 × 0.2 s = 6.3 s + 3.6
	/// s = 9.9 s per pass, after which an is checked again.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		while (an)
		{
			// First phase: seven groups of three steps, 2.1 s, with LightOn2 as the accent.
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			// Second phase: six groups of three steps, 1.8 s, with LightOn3 as the accent.
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			// Third phase: eight groups of three steps, 2.4 s, with LightOn4 as the accent.
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			// Final phase steps through the three accent materials with no LightOn1 between them
			// and a doubled 0.2 s hold, 3.6 s in all.
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn4;
			yield return new WaitForSeconds(0.2f);
		}
	}

	/// <summary>
	/// Only clears the flag. It does not restore LightOff or stop a running Licht, so the loop
	/// would still finish its current pass before ending. Nothing in this class calls it.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
