/*
 * Cycles the material on this object's Renderer through a timed light show that a release of the V
 * key switches on and off. Update polls the key and starts one of two coroutines, and each waits
 * 0.2 seconds before it changes the shared flag an. boolAN then starts the Licht loop, while
 * boolAUS puts Color_004 back and stops every coroutine on this behaviour. Licht reads an only at
 * the top of each 34.4-second pass, so ending it mid-pass depends on that StopAllCoroutines call
 * rather than on the flag. Every step fetches the Renderer afresh, so the object needs a Renderer
 * for as long as the show runs.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Unity serializes the public fields below, so the ten materials and the starting flag can be set
/// in the Inspector. Being a MonoBehaviour, it runs only while attached to a GameObject, and the
/// coroutines it starts belong to this component.
/// </summary>
[Serializable]
public class LED2 : MonoBehaviour
{
	/// <summary>
	/// Light1 to Light9 are the nine show materials. Licht steps through them in numeric order in
	/// its first two phases and uses only the odd-numbered ones (1, 3, 5, 7, 9) in its last phase.
	/// </summary>
	public Material Light1;

	public Material Light2;

	public Material Light3;

	public Material Light4;

	public Material Light5;

	public Material Light6;

	public Material Light7;

	public Material Light8;

	public Material Light9;

	/// <summary>
	/// Color_004 is the resting material. It opens each Licht pass, fills the gaps between flashes
	/// in the last phase, and is what boolAUS leaves on the Renderer when the show is turned off.
	/// </summary>
	public Material Color_004;

	/// <summary>
	/// an is true while the show should run and false while it is off. boolAN, boolAUS and Main
	/// write it, the two coroutines only after their 0.2-second wait. Because it is serialized, a
	/// value of true set in the Inspector means no sequence is running yet, but the first V release
	/// is still taken as off and runs boolAUS instead of starting Licht.
	/// </summary>
	public bool an;

	/// <summary>
	/// Polls the keyboard once per frame. GetKeyUp with the key name "v" is true only in the frame
	/// the key is released, so holding the key does nothing until it comes up.
	/// </summary>
	public virtual void Update()
	{
		// Neither coroutine changes an before its 0.2-second wait, so both checks in one frame see
		// the same value and a single release starts exactly one of boolAN or boolAUS. Example: an
		// is false and V comes up, so boolAN starts and yields at once; the second check below
		// still reads false and is skipped.
		if (Input.GetKeyUp("v") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("v") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Switches the show on after a 0.2-second delay. It sets an first and only then starts Licht,
	/// whose loop test reads an at once; reversing the two steps would let Licht find an false and
	/// end without touching the material.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		// The wait comes before an is touched, which is what keeps Update's second key check from
		// firing in the same frame.
		yield return new WaitForSeconds(0.2f);
		an = true;
		// Licht runs as its own coroutine on this component, so boolAN finishes here while the
		// show keeps going until boolAUS stops it.
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Switches the show off after a 0.2-second delay: it clears an, puts Color_004 back on the
	/// Renderer and stops the running Licht.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		// The resting material is set before the stop, in the same frame, so the object is left on
		// Color_004 instead of on whichever light Licht showed last.
		GetComponent<Renderer>().material = Color_004;
		// Clearing an alone does not end Licht, which tests an only at the start of each pass and
		// would otherwise keep stepping for up to 34.4 seconds and overwrite Color_004.
		// StopAllCoroutines ends every coroutine started on this behaviour, including a boolAN
		// still in its wait. boolAUS itself ends too, since this is its last statement.
		StopAllCoroutines();
	}

	/// <summary>
	/// Plays the show in a loop while an stays true, in three phases per pass. The phases take 164
	/// steps of 0.1 seconds and 90 steps of 0.2 seconds, 16.4 + 18 = 34.4 seconds in all. Each step
	/// assigns one material to this object's Renderer and then yields for its duration, and ending
	/// it mid-pass takes StopAllCoroutines from boolAUS.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// The condition is read once per pass, 34.4 seconds apart. If an is false when boolAN's
		// StartCoroutine call first reaches this line, the body never runs.
		while (an)
		{
			// Each pass opens on the resting material for 0.1 seconds. The previous pass also ends
			// on Color_004 for 0.2 seconds, so from the second pass on the object rests for 0.3
			// seconds between passes.
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.1f);
			// First phase: six runs of Light1 to Light9, each material held for three 0.1-second
			// steps (0.3 seconds). One run of nine therefore lasts 2.7 seconds, and six runs last
			// 16.2 seconds.
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			// Second of the six identical runs of the first phase; each later run starts at the
			// next assignment of Light1.
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			// The sixth run holds Light9 for a fourth 0.1-second step, 0.4 seconds in all. That
			// brings the phase to 163 steps, and with the opening Color_004 step to 16.4 seconds.
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.1f);
			// Second phase: the wait doubles to 0.2 seconds and each material shows once per run.
			// Five runs of Light1 to Light9 give 45 steps and 9 seconds.
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			// Second of the five runs; each run takes 9 × 0.2 = 1.8 seconds.
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light4;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light6;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light8;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			// Third phase: odd-numbered lights flash against the resting material, every step
			// lasting 0.2 seconds. Light1, Light3, Light5, Light7 and Light9 flash three times
			// each for one step. There is one Color_004 step before the first flash, two (0.4
			// seconds) between flashes and one after the last, so 15 flashes and 30 resting steps
			// make 45 steps and 9 seconds.
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			// Light3 takes over here, and the same three-flash pattern follows for Light5, Light7
			// and Light9. Each light's three flashes span 1.8 seconds, counting the two resting
			// steps after each flash.
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light3;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light5;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light7;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
			// Last Light9 flash, the fifteenth of the phase.
			GetComponent<Renderer>().material = Light9;
			yield return new WaitForSeconds(0.2f);
			// The pass ends on the resting material. After this 0.2-second wait the while test
			// reads an again, and if it is still true the next pass begins with another Color_004
			// step.
			GetComponent<Renderer>().material = Color_004;
			yield return new WaitForSeconds(0.2f);
		}
	}

	/// <summary>
	/// Clears an to false; nothing in this class calls it. It neither stops Licht at once nor
	/// changes the material: a running Licht ends only at the close of its current pass, and the
	/// next V release starts the show rather than stopping it.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
