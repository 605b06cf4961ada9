/*
 * Blinks this object's Renderer by swapping between two materials in a long timed pattern, started
 * and stopped from Update. Update watches the static CommanderFahrpultKnopf4.fenster value and the
 * F3 key, and depending on the flag an it launches boolAN or boolAUS as coroutines. boolAN sets an
 * and starts Licht, which loops the material pattern while an stays true. boolAUS clears an,
 * forces the off material and stops every coroutine on this component, which cuts Licht off
 * mid-pattern. The flag an is the only state the methods share, and every material change goes
 * through GetComponent<Renderer>(), so the GameObject needs a Renderer.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class CommanderSchrift6 : MonoBehaviour
{
	/// <summary>
	/// Material shown during the lit steps of Licht; boolAUS never sets it, so after a stop the
	/// object shows LightOff.
	/// </summary>
	public Material LightOn1;
	/// <summary>
	/// Material for the dark steps, and the one boolAUS leaves in place when the sequence is
	/// stopped.
	/// </summary>
	public Material LightOff;
	public GameObject Lichtschalter;
	/// <summary>
	/// True from the frame boolAN passes its guard until boolAUS or Main clears it. Update reads it
	/// to choose between starting and stopping, boolAN uses it to avoid starting Licht twice, and
	/// Licht checks it at the top of each pass.
	/// </summary>
	public bool an = false;
	/// <summary>
	/// Runs every frame. Because &amp;&amp; binds tighter than ||, each line reads as (fenster
	/// condition and flag) or (F3 this frame and flag). The fenster conditions are level-triggered:
	/// while fenster stays 1 and an is false, a new boolAN starts on every frame until one of them
	/// sets an. While fenster is 0 and an is true, a new boolAUS starts each frame until the flag
	/// drops.
	/// </summary>
	public virtual void  Update()
	{
		// Start path. When F3 is pressed with an false, this line starts boolAN, and boolAN does
		// not set an before its first yield, so the next line still sees an as false in the same
		// frame and does not also start boolAUS. Example: fenster becomes 1, boolAN starts now,
		// sets an a frame later, and from then this condition is false.
		if (CommanderFahrpultKnopf4.fenster == 1 && !an || Input.GetKeyDown("f3") && !an) {StartCoroutine(boolAN());}
		// Stop path. GetKeyDown is true only in the frame of the press, so one F3 press triggers
		// only one of the two lines. With fenster at a value other than 0 or 1, the key is the
		// only trigger. With fenster at 1, an F3 stop is followed on the next frame by the line
		// above starting the sequence again, and with fenster at 0, an F3 start is followed by
		// this line stopping it once an turns true.
		if (CommanderFahrpultKnopf4.fenster == 0 && an ||  Input.GetKeyDown("f3") && an) {StartCoroutine(boolAUS());}
	}
	
	/// <summary>
	/// Sets the running flag and starts the pattern. The zero-second wait still suspends the
	/// coroutine, so the flag changes on a later frame rather than inside the Update call that
	/// started it.
	/// </summary>
	public virtual IEnumerator  boolAN ()
	{
		yield return new WaitForSeconds (0);
		// Needed because Update may start several boolAN coroutines on consecutive frames before
		// the first one sets an. Only the first to resume starts Licht and the rest end here, so
		// just one Licht loop swaps materials.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	/// <summary>
	/// Stops the pattern and darkens the object. The short wait defers the change by at least a
	/// frame, so, like boolAN, it does not act inside the Update call that started it.
	/// </summary>
	public virtual IEnumerator  boolAUS ()
	{
		yield return new WaitForSeconds (0.001f);
		an = false;
		// Set explicitly because Licht may be stopped on a LightOn1 step; without this the object
		// could stay lit after stopping.
		GetComponent<Renderer>().material = LightOff;
		// Stops all coroutines started on this MonoBehaviour: Licht, any pending boolAN, other
		// boolAUS copies started on earlier frames, and this one, which has nothing left to run.
		// Licht checks an only at the top of its loop, so without this call it would play out the
		// rest of its current pass, up to about 24 seconds, before noticing the flag.
		StopAllCoroutines();
	}
	
	/// <summary>
	/// Plays the light pattern in a loop while an is true, one fixed pass at a time. Each step
	/// assigns a material and then waits. The waits in one pass are 192 steps of 0.1 s (19.2 s), a
	/// 2 s hold, six 0.2 s steps (1.2 s), six 0.1 s steps (0.6 s) and twenty-two 0.05 s steps (1.1
	/// s), 24.1 s in all. WaitForSeconds resumes on frame boundaries, so a real pass runs somewhat
	/// longer.
	/// </summary>
	public virtual IEnumerator  Licht ()
	{
		// The condition is tested only between passes, so clearing an mid-pass does not end the
		// pattern by itself; this is why boolAUS also calls StopAllCoroutines.
		while (an) {
			// First phase: mostly dark steps broken by short double flashes (on, off, on, each 0.1
			// s). The first pair lights at 0.3 s and 0.5 s into the pass, and the pairs repeat
			// every eight steps, 0.8 s apart, for six pairs in all.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// After the six pairs the spacing loosens into single flashes and one more pair, with
			// longer dark stretches between them.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Eleven lit steps in a row hold the light on for 1.1 s. Single dark steps then split
			// the lit run into further blocks of 0.9 s, 0.6 s and 0.5 s.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			// Eleven dark steps (1.1 s) end the lit phase; after them come single 0.1 s flashes
			// separated by dark gaps of 0.6 s to 1.4 s.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Seven lit steps lead straight into the hold below, so the light stays on without a
			// break for six 0.1 s waits plus the 2 s wait, at least 2.6 s.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			// The only wait in the pass longer than 0.2 s.
			yield return new WaitForSeconds (2f);
			// Closing phase that speeds up the blinking: three on/off cycles at 0.2 s per state,
			// three at 0.1 s, then eleven at 0.05 s.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.2f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.2f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.2f);
			// Second speed step, 0.1 s per state.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.1f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			// Fastest step, 0.05 s per state. At 60 frames per second each state spans about three
			// frames, so frame timing rounds these steps more than the longer ones.
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds (0.05f);
			// The pass ends dark, and the next pass opens with three more dark steps, so the
			// object stays dark for about 0.35 s between passes.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds (0.05f);
		}
	}
	
	/// <summary>
	/// Only clears the flag. Unlike boolAUS it leaves the current material and any running
	/// coroutines alone, so a running Licht finishes its current pass and then exits the loop.
	/// </summary>
	public virtual void  Main ()
	{
		an = false;
	}
}
