/*
 * Drives a strobe-style light on its own GameObject by swapping the Renderer's material between
 * LichtAn and LichtAus inside timed coroutines, controlled from the keyboard. Update polls F4 and
 * Space each frame: pressing F4 flips the Strobo mode, and releasing it either stops everything
 * and darkens the object or starts the long Licht pattern. While the mode is on, holding Space
 * swaps Licht for the fast Licht2 flicker, and releasing Space swaps back. The an and an2 flags
 * gate the two coroutine loops but are read only between passes, so Update pairs every clearing of
 * a flag with a stop call.
 */
using System;
using UnityEngine;

/// <summary>
/// Needs a Renderer on the same GameObject: every material change calls
/// GetComponent&lt;Renderer&gt;() afresh, and without one each call returns null and the assignment
/// throws.
/// </summary>
[Serializable]
public class SuperChaosCyvelix5 : MonoBehaviour
{
	/// <summary>
	/// Material assigned for the lit steps of both patterns; LichtAus below is its dark counterpart
	/// and also the state Update forces whenever a pattern is stopped.
	/// </summary>
	public Material LichtAn;

	public Material LichtAus;

	/// <summary>
	/// Loop condition of Licht. Clearing it alone does not end the pattern at once: Licht tests it
	/// only before each full pass of about 20.1 seconds, so the current pass plays out first.
	/// </summary>
	public bool an;

	/// <summary>
	/// Loop condition of Licht2, tested before each pass of about 0.2 seconds; Update sets it on a
	/// Space press in mode 1 and clears it on the release together with StopCoroutine.
	/// </summary>
	public bool an2;

	/// <summary>
	/// Mode flag used as 0 or 1. Update tests only for exactly 0 or exactly 1, so any other value
	/// matches no branch; the next F4 press turns it into 0, because the toggle treats every
	/// non-zero value as on, and the release then darkens the object.
	/// </summary>
	public int Strobo;

	/// <summary>
	/// The mode changes on the F4 press, and the action for the new mode runs on the F4 release.
	/// Tracing from mode 0: press sets Strobo to 1, release starts Licht; the next press sets 0,
	/// and that release stops all coroutines and darkens the object. The blocks run in order within
	/// one frame, and that order matters for the Space handling below.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyDown("f4"))
		{
			// A single press maps 0 to 1 and everything else to 0, so after one press Strobo is
			// back within the two values Update tests for.
			if (Strobo == 0)
			{
				Strobo = 1;
			}
			else
			{
				Strobo = 0;
			}
		}
		// StopAllCoroutines ends Licht and Licht2 mid-pass, wherever each happens to be. A stopped
		// coroutine leaves whatever material it last set, so the object is forced dark here
		// explicitly.
		if (Input.GetKeyUp("f4") && Strobo == 0)
		{
			StopAllCoroutines();
			an = false;
			gameObject.GetComponent<Renderer>().material = LichtAus;
		}
		// Licht's first action is a 0.1 second wait, so the object keeps its current material
		// until then.
		if (Input.GetKeyUp("f4") && Strobo == 1)
		{
			an = true;
			StartCoroutine("Licht");
		}
		// Together with the release block further down, a Space release in mode 1 restarts Licht
		// from its first step rather than resuming where the Space press cut it off. That later
		// block's LichtAus assignment still runs this frame before Licht's first material change,
		// since Licht begins with a wait.
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
		{
			an = true;
			StartCoroutine("Licht");
		}
		// A Space press in mode 1 cuts Licht off and darkens the object. The next block starts
		// Licht2 in the same frame, and Licht2 first sets LichtAn on its second step, so the dark
		// material holds for about 0.1 seconds.
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
		{
			// The string form of StopCoroutine matches only coroutines started by name, as every
			// StartCoroutine call in this class is. Switching only one side of a start and stop
			// pair to the IEnumerator form would leave the pattern running.
			StopCoroutine("Licht");
			an = false;
			gameObject.GetComponent<Renderer>().material = LichtAus;
		}
		// This block runs after the one above in the same frame, so Licht is already stopped when
		// Licht2 begins, and a Space press never leaves both patterns driving the material.
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
		{
			an2 = true;
			StartCoroutine("Licht2");
		}
		// Ends the fast flicker and leaves the object dark until Licht, restarted above in this
		// same frame, makes its first change after 0.1 seconds.
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
		{
			StopCoroutine("Licht2");
			an2 = false;
			gameObject.GetComponent<Renderer>().material = LichtAus;
		}
	}

	/// <summary>
	/// Plays a fixed pattern of 201 steps, each a 0.1 second wait followed by one material
	/// assignment, so one pass lasts about 20.1 seconds before an is tested again. A material stays
	/// until the next step changes it, so n equal steps in a row hold one state for n times 0.1
	/// seconds. Each wait ends on the first frame after its time has passed, so at low frame rates
	/// every step, and the whole pass, runs longer than these nominal figures.
	/// </summary>
	public virtual System.Collections.IEnumerator Licht()
	{
		while (an)
		{
			// Opening section of 50 steps: three dark, one lit, then six rounds of four dark steps
			// and one lit step. The last of those lit steps opens a lit run of seventeen steps, so
			// the object stays lit for about 1.7 seconds before the next LichtAus.
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// First of five identical 26-step blocks: three dark, one lit, four dark, then
			// eighteen lit steps, about 1.8 seconds on. Each block takes about 2.6 seconds.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Second 26-step block, the same three dark, one lit, four dark and eighteen lit steps
			// as the one before.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Third 26-step block, unchanged from the two before it.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Fourth 26-step block, unchanged.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Fifth and last 26-step block, unchanged; its eighteen lit steps lead straight into
			// the closing section.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Closing section of 21 steps that alternates dark and lit every 0.1 seconds, eleven
			// dark and ten lit, starting and ending dark.
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// A pass always ends dark. If an is still set, the next pass's three opening dark
			// steps extend this to about 0.4 seconds of darkness. If an was cleared without a stop
			// call, the while test fails right here and the coroutine ends with the object dark.
			gameObject.GetComponent<Renderer>().material = LichtAus;
		}
	}

	/// <summary>
	/// Fast flicker of four 0.05 second steps per pass: dark, lit, lit, dark, about 0.2 seconds per
	/// pass. The closing dark step of one pass runs straight into the opening dark step of the
	/// next, so the object alternates roughly 0.1 seconds dark and 0.1 seconds lit.
	/// </summary>
	public virtual System.Collections.IEnumerator Licht2()
	{
		// an2 is tested only between passes, so a cleared flag without StopCoroutine lets the
		// current pass finish, and that pass ends dark.
		while (an2)
		{
			yield return new WaitForSeconds(0.05f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.05f);
			// Two lit steps in a row make one lit phase of about 0.1 seconds.
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.05f);
			gameObject.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.05f);
			gameObject.GetComponent<Renderer>().material = LichtAus;
		}
	}

	/// <summary>
	/// Clears both loop flags without stopping any coroutine. A running Licht or Licht2 therefore
	/// plays out its current pass, which ends on LichtAus, and then exits; the object is not
	/// darkened immediately.
	/// </summary>
	public virtual void Main()
	{
		an = false;
		an2 = false;
	}
}
