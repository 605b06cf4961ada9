/*
 * Blinks this object's renderer between LightOn and LightOff in a fixed pattern while the flag an
 * is true, and leaves it on LightOff otherwise. Update runs each frame and polls the static
 * FahrpultCommanderKnopf8.fenster and the F7 key, then starts boolAN or boolAUS. Each of these
 * waits a moment and then changes an: boolAN goes on to start the Licht pattern coroutine, and
 * boolAUS stops every coroutine on this component. an is the only state the methods share. Because
 * an changes only after that wait, the guard in boolAN and the StopAllCoroutines call in boolAUS
 * keep a second Licht from starting.
 */
using Boo.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a Renderer on the same GameObject, because every material change goes through
/// GetComponent&lt;Renderer&gt;().
/// </summary>
[Serializable]
public class CommanderRuckwandStern6 : MonoBehaviour
{
	/// <summary>
	/// Material assigned during the on steps of Licht.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Material assigned during the off steps of Licht. boolAUS assigns it once more, so the object
	/// rests on it once blinking stops.
	/// </summary>
	public Material LightOff;

	public GameObject Lichtschalter;

	/// <summary>
	/// Update compares this with fenster and F7 to choose a coroutine. It is set to true only in
	/// boolAN and to false in boolAUS and Main. boolAN and boolAUS change it only after their short
	/// wait, so Update can still see the old value for a frame or more after a request.
	/// </summary>
	public bool an;

	/// <summary>
	/// Unity writes serialized field values onto a component after it is constructed, so a value of
	/// an saved with the scene or prefab replaces this false.
	/// </summary>
	public CommanderRuckwandStern6()
	{
		an = false;
	}

	/// <summary>
	/// Both tests react to the same F7 press, but each needs the opposite value of an. boolAN does
	/// not touch an before its first wait, so an F7 press while an is false starts only boolAN in
	/// that frame and not boolAUS as well.
	/// </summary>
	public virtual void Update()
	{
		// A fenster value other than 0 or 1 starts nothing through this test, and only F7 can
		// switch the light then. While fenster stays 1 and an is still false, a new boolAN is
		// started on every frame until one of them has set an.
		if ((FahrpultCommanderKnopf8.fenster == 1 && !an) || (Input.GetKeyDown("f7") && !an))
		{
			// StartCoroutine runs boolAN here only up to its first wait, so an is still false when
			// the next test runs.
			StartCoroutine(boolAN());
		}
		// While fenster is 0 and an is still true, this starts a new boolAUS each frame. The first
		// boolAUS to finish stops the others through StopAllCoroutines.
		if ((FahrpultCommanderKnopf8.fenster == 0 && an) || (Input.GetKeyDown("f7") && an))
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Switches the pattern on. The only work is setting an and starting Licht, and both happen
	/// after a short wait.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		// A wait of 1E-06 seconds still returns control to Unity, so the rest of the method runs
		// on a later frame, after that frame's Update.
		yield return new WaitForSeconds(1E-06f);
		// Several boolAN coroutines started on successive frames can all reach this line. Only the
		// first to resume sees an as false, so only one Licht is started for this switch-on.
		if (an) yield break;
		an = true;
		// an must be true before this call, because Licht tests an as soon as it is started and
		// would leave its loop at once if an were false.
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Switches the pattern off after the same short wait that boolAN uses.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(1E-06f);
		an = false;
		// Licht may have left LightOn on the renderer, so this sets the rest state explicitly.
		GetComponent<Renderer>().material = LightOff;
		// Stops Licht in the middle of a pass, along with any boolAN or boolAUS still waiting on
		// this component. Without this call, Licht would run to the end of its current pass, and a
		// quick switch back on could then leave two Licht loops writing the material.
		StopAllCoroutines();
	}

	/// <summary>
	/// Each step assigns one material and then waits 0.075 seconds of scaled time, because
	/// WaitForSeconds follows Time.timeScale. One pass has 144 steps, about 10.8 seconds: 5 off,
	/// seven on blocks of 9 steps with six off blocks of 9 between them, 4 off, then 9 fast on/off
	/// pairs.
	/// </summary>
	public virtual IEnumerator Licht()
	{
        // an is tested only at the start of each pass. Setting an to false on its own therefore
        // ends the loop only after up to 10.8 seconds, which is why boolAUS also stops the
        // coroutine directly.
        while (an)
        {
            // Opening off stretch of 5 steps, 0.375 seconds. Together with the off step that ends
            // the previous pass, the light stays dark for 6 steps, 0.45 seconds, each time the
            // loop wraps.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // First of seven long on blocks. Each lasts 9 steps × 0.075 seconds = 0.675 seconds.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            // First of six off blocks of the same 9-step length, so on and off alternate evenly
            // through the middle of the pass.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // Fourth of the seven long on blocks, halfway through the slow part of the pattern.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // Seventh and last long on block. The slow part, from the opening off stretch to the
            // end of this block, takes 5 + 63 + 54 = 122 steps, about 9.15 seconds.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            // Short off gap of 4 steps, 0.3 seconds, before the fast section.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // Fast section of 18 single steps that alternate on and off, so one on/off pair takes
            // 0.15 seconds. Nine pairs take 1.35 seconds.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            // Final off step of the pass. The loop then tests an again and, if it is still true,
            // begins the next pass with the 5 off steps.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
	}

	/// <summary>
	/// Clears an at once, without the short wait, without setting a material and without stopping
	/// coroutines. A Licht that is already running keeps blinking until its current pass ends and
	/// then exits, leaving whichever material its last step assigned.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
