/*
 * Drives a blinking light on this object's Renderer by swapping between two materials. Update
 * watches the shared CommanderFahrpultKnopf2.fenster value and the F6 key, and starts boolAN or
 * boolAUS. boolAN sets the an flag and launches the Licht pattern loop, while boolAUS clears the
 * flag, shows LightOff and stops every coroutine on this component. The an field is the state all
 * three coroutines read, and it decides which branch of Update can fire.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class CommanderMitteLicht1 : MonoBehaviour
{
	/// <summary>
	/// Material shown in the lit steps of Licht; it is written straight to the Renderer, so it
	/// needs to be assigned.
	/// </summary>
	public Material LightOn1;
	/// <summary>
	/// Material for the dark steps, and the one left on the Renderer after boolAUS.
	/// </summary>
	public Material LightOff;
	public GameObject Lichtschalter;
	/// <summary>
	/// True while the light sequence runs. It changes only inside boolAN and boolAUS after their
	/// short wait, so Update still sees the old value on the frame that starts either coroutine.
	/// </summary>
	public bool an;

	public CommanderMitteLicht1() {}

	public virtual void Update()
	{
		// Turns on when fenster is 1 or F6 is pressed, but only while an is false. Because an
		// flips only after boolAN's wait, this test can pass on consecutive frames and start more
		// than one boolAN; the guard inside boolAN lets only one of them start Licht.
		if (CommanderFahrpultKnopf2.fenster == 1 && !an || UnityEngine.Input.GetKeyDown("f6") && !an)
		{
			StartCoroutine(boolAN());
		}
		// Turns off when fenster is 0 or F6 is pressed while an is true. On the F6 frame that
		// switches the light on, an is still false here, so one press never starts both
		// coroutines. While fenster stays 1, a switch-off by F6 is followed by the test above
		// passing again on the next frame.
		if (CommanderFahrpultKnopf2.fenster == 0 && an || UnityEngine.Input.GetKeyDown("f6") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Defers the switch-on by at least one frame, since 1E-05 seconds is shorter than any frame,
	/// then sets an and starts Licht.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(1E-05f);
		// A second boolAN started before the first resumed finds an already true and ends here, so
		// only one Licht loop runs at a time.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	/// <summary>
	/// After the same one-frame delay, clears an and leaves the Renderer on LightOff.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(1E-05f);
		an = false;
		((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
		// Stops Licht mid-pattern: Licht tests an only at the top of each pass, so without this it
		// would keep swapping materials for the rest of a pass lasting up to 8.4 seconds. It also
		// cancels any boolAN still waiting, and this coroutine itself, which has no steps left.
		StopAllCoroutines();
	}

	/// <summary>
	/// Loops a fixed blink pattern while an is true, fetching the Renderer at every step, so the
	/// object needs a Renderer component. One pass lasts 8.4 seconds: 57 steps of 0.1 s (5.7 s), 6
	/// of 0.2 s (1.2 s), 6 of 0.1 s (0.6 s) and 18 of 0.05 s (0.9 s).
	/// </summary>
	public virtual IEnumerator Licht()
	{
		while (an)
		{
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.2f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOn1;
			yield return new WaitForSeconds(0.05f);
			((Renderer) GetComponent(typeof(Renderer))).material = LightOff;
			// Each pass ends on LightOff, so the while test runs with the light dark and the next
			// pass opens with LightOn1.
			yield return new WaitForSeconds(0.05f);
		}
	}

	/// <summary>
	/// Clears an, the flag that Update and the coroutines treat as the on state.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
