/*
 * Drives a blinking light on this object's renderer by swapping it between two materials, LightOn1
 * and LightOff, on a fixed timed pattern. Each frame, Update polls the static fenster value on
 * CommanderFahrpultKnopf4 and the F3 key, and starts either boolAN or boolAUS as a coroutine.
 * boolAN sets the shared flag an and starts the endless Licht loop. boolAUS clears an, forces the
 * off material and stops every coroutine on this component, which is what ends Licht partway
 * through its pattern. The flag an is the only state the methods share, and each of them reads or
 * writes it.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Every material change goes through GetComponent&lt;Renderer&gt;(), so a Renderer must sit on the
/// same GameObject, or the first assignment throws.
/// </summary>
[System.Serializable]
public class CommanderSchrift5 : MonoBehaviour
{
	/// <summary>
	/// Material shown during the lit steps of Licht.
	/// </summary>
	public Material LightOn1;
	/// <summary>
	/// Material for the dark steps. boolAUS also applies it on every turn-off, so the object ends
	/// dark whatever step Licht had reached.
	/// </summary>
	public Material LightOff;
	public GameObject Lichtschalter;
	/// <summary>
	/// True from the moment a boolAN resumes until boolAUS or Main clears it. Update branches on
	/// it, and Licht keeps looping only while it holds.
	/// </summary>
	public bool an;

	/// <summary>
	/// The conditions parse as (fenster == 1 &amp;&amp; !an) || (F3 pressed &amp;&amp; !an), and
	/// likewise with an true on the next line, because &amp;&amp; binds tighter than ||. Neither
	/// coroutine changes an before its first yield, so within a single frame at most one of the two
	/// lines can start anything.
	/// </summary>
	public virtual void Update()
    {
		// Turns on when fenster is 1, or when F3 is pressed while off. boolAN sets an only after
		// it resumes, so this line may start it again on a later frame before then; the guard
		// inside boolAN keeps only one of them from starting Licht.
		if(CommanderFahrpultKnopf4.fenster == 1 && an == false || Input.GetKeyDown("f3") && an == false) StartCoroutine(boolAN());
		// Turns off when fenster is 0, or when F3 is pressed while on. Both lines re-read fenster
		// every frame, so F3 holds only while fenster is neither 0 nor 1. With fenster at 1, an F3
		// turn-off is followed by the line above turning the light back on once an is false. With
		// fenster at 0, an F3 turn-on is undone here once an becomes true.
		if(CommanderFahrpultKnopf4.fenster == 0 && an == true || Input.GetKeyDown("f3") && an == true) StartCoroutine(boolAUS());
	}
	
    /// <summary>
    /// Starts the blink sequence. The zero-second wait still defers the rest to a later frame, so
    /// an is set only after the Update call that started this has returned.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0f);
        // Several boolAN runs can be pending at once. The first to resume sets an and starts
        // Licht; each later one sees an true and exits, so only one Licht loop starts this way.
        if(an) yield break;
        an = true;
        // Started only after an is true, since Licht's loop test would otherwise fail at once and
        // the coroutine would end without changing anything.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Ends the sequence after a 0.001 s wait, which, like the wait in boolAN, moves the work out
    /// of the Update call that started it. While an is still true during that wait, Update may
    /// start further copies; the first to resume stops the rest.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        // Clearing an first lets the next Update treat the light as off and react to fenster or F3
        // again.
        an = false;
        // Forces the dark material, since Licht may have been stopped on a lit step.
        GetComponent<Renderer>().material = LightOff;
        // Stops Licht wherever it is in its pattern, along with any boolAN or extra boolAUS still
        // waiting on this component. Without this, Licht would keep swapping materials until its
        // current pass ended, because it checks an only once per pass. It would also overwrite the
        // LightOff set just above.
        StopAllCoroutines();
    }
	
	/// <summary>
	/// Plays one fixed pattern per pass and repeats it while an stays true. Each step assigns a
	/// material and then waits, so a run of equal assignments only lengthens that state: its
	/// duration is the step count times the wait. One pass takes about 22.9 s: 8.2 s for the
	/// opening part, 10 s for the second part at 0.1 s steps, then 2 s, 1.2 s, 0.6 s and 0.9 s.
	/// Each wait lasts at least its stated time, because WaitForSeconds resumes on a frame
	/// boundary.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// an is tested only here, at the start of each pass. Turning off mid-pass therefore relies
		// on boolAUS stopping this coroutine, while clearing an alone, as Main does, lets the
		// current pass run to its end.
		while (an)
		{
			// Opening part: 82 steps of 0.1 s, dark except for ten single 0.1 s flashes of
			// LightOn1. There are four dark steps before the first flash, seven between most
			// flashes (one flash every 0.8 s), eight before the eighth flash, six before the tenth
			// and five after it.
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			// Eight dark steps come before this flash instead of seven, so it lands 0.9 s after
			// the previous one.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			// Only six dark steps precede this last flash of the opening part. Five follow it,
			// giving 0.5 s of dark before the second part starts.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			
			// Second part: 100 steps of 0.1 s in two mirrored halves. The first half has lit runs
			// of 15, 8, 7, 6 and 5 steps (1.5 s, 0.8 s, 0.7 s, 0.6 s and 0.5 s), and a single dark
			// step separates each run from the next.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			// Single 0.1 s dark step between the 1.5 s and 0.8 s lit runs.
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			// The second half inverts the first: dark runs of 15, 8, 7, 6 and 5 steps, each of the
			// first four followed by a single lit step. The last dark run leads straight into a
			// long lit stretch.
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			// Lone 0.1 s lit step after the 1.5 s dark run.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			// From here the light stays lit through ten 0.1 s steps, the 2 s hold and the first
			// 0.2 s step, 3.2 s in all without a change.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			// The 2 s hold repeats the material already set, so only the longer wait has an effect
			// here.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(2f);
			// The closing part blinks with a shrinking period: three on/off pairs at 0.2 s per
			// step (0.4 s per blink), three pairs at 0.1 s, then nine pairs at 0.05 s.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.1f);
			// Fastest blink, 0.1 s per on/off pair, repeated nine times. At 60 frames per second
			// each 0.05 s wait spans about three frames, so the visible timing here depends on the
			// frame rate.
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LightOn1; // Ein
			yield return new WaitForSeconds(0.05f);
			// The pass ends dark, and the next pass opens with four more dark steps, so the light
			// stays off for about 0.45 s across the loop boundary.
			GetComponent<Renderer>().material = LightOff; // Aus
			yield return new WaitForSeconds(0.05f);
		}
	}

	/// <summary>
	/// Clears an without resetting the material or stopping coroutines. A running Licht then
	/// finishes its current pass, which ends on LightOff, and exits at its loop test.
	/// </summary>
	public virtual void Main()
    {
		an = false;
	}
}
