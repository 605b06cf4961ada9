/*
 * Drives a strobe effect by swapping one renderer's material between an on material and an off
 * material. Update reads the F4 and Space keys each frame. F4 toggles a mode flag; on release it
 * either starts a long patterned sequence or stops everything and forces the off material. While
 * the mode is on, holding Space swaps that sequence for a fast even flicker, and releasing Space
 * swaps back. Both sequences are coroutines started by name, each guarded by its own boolean,
 * which Update sets before starting them and clears when stopping them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SuperChaosCyvelix4 : MonoBehaviour
{
	/// <summary>
	/// Material shown during the lit steps of both sequences. It is assigned straight onto this
	/// GameObject's Renderer, so one must be attached or every step that writes the material fails.
	/// </summary>
	public Material LichtAn;
	/// <summary>
	/// Material for the dark steps, and also the one Update applies whenever it stops a sequence,
	/// so the object is left dark after any stop.
	/// </summary>
	public Material LichtAus;
	/// <summary>
	/// Loop guard for Licht. It is read only at the top of each pass, so clearing it lets the
	/// current 23.8-second pass play out; Update pairs every clear with StopCoroutine or
	/// StopAllCoroutines to cut the pass off at once.
	/// </summary>
	public bool an;
	/// <summary>
	/// Loop guard for Licht2, with the same top-of-pass check; one pass there lasts only 0.2
	/// seconds, so clearing it alone would end the flicker within that time.
	/// </summary>
	public bool an2;
	/// <summary>
	/// Mode switch: 1 lets F4 release and Space drive the sequences, 0 leaves them idle. Update
	/// only ever writes 0 or 1, but any other value set from outside counts as neither, so Space
	/// does nothing and the next F4 press sets it to 0 (for example 3 becomes 0).
	/// </summary>
	public int Strobo;
	
	/// <summary>
	/// Runs once per frame. The checks are independent ifs, not an else chain, so several can fire
	/// in the same frame. Their order matters: the toggle runs before the release checks, and on a
	/// Space press the stop of Licht runs before Licht2 is started.
	/// </summary>
	public virtual  void  Update (){
		// The press only flips the mode; nothing starts or stops until the key comes up, so the
		// release branches below see the new value. Pressing from 0 and releasing starts Licht;
		// pressing from 1 and releasing stops every coroutine on this component.
		if (Input.GetKeyDown("f4")){
			if (Strobo == 0){
				Strobo = 1;
			}
			else{
				Strobo = 0;
			}
		}
		// Leaving strobe mode: StopAllCoroutines halts Licht and Licht2 mid-pass, including a
		// Licht2 still running because Space is held. The off material is set afterwards so the
		// light never stays on a lit step.
		if (Input.GetKeyUp("f4") && Strobo == 0){
			StopAllCoroutines ();
			an = false;
			GetComponent<Renderer>().material = LichtAus;
		}
		// Entering strobe mode: the flag must be true before the start, because StartCoroutine
		// runs Licht up to its first yield immediately and a false flag would end it there. The
		// first visible change comes 0.1 seconds later.
		if (Input.GetKeyUp("f4") && Strobo == 1){
			an = true;
			StartCoroutine ("Licht");
		}
		// Space released while in strobe mode restarts the patterned sequence from its first step,
		// not from where it was cut off. This start happens before the Licht2 block further down
		// sets the off material, which does no harm because Licht's first step only waits.
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1){
			an = true;
			StartCoroutine ("Licht");
		}
		// Space pressed in strobe mode: the name-based StopCoroutine ends every Licht instance
		// started by that name on this component. The off material is set so the gap before the
		// flicker's first lit step, 0.05 seconds, is dark.
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1){
			StopCoroutine("Licht");

			an = false;
			GetComponent<Renderer>().material = LichtAus;
		}
		// Starts the fast flicker for as long as Space is held. It shares the condition of the
		// block above and must follow it, so that Licht is stopped before Licht2 begins writing
		// the same material.
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1){
			an2 = true;
			StartCoroutine ("Licht2");
		}
		// Space released: stops the flicker and darkens the object. Licht, restarted just above in
		// this same frame, waits 0.1 seconds before its first write, so it takes over from here.
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1){
			StopCoroutine("Licht2");

			an2 = false;
			GetComponent<Renderer>().material = LichtAus;
		}
	}
	
	/// <summary>
	/// Plays a fixed 238-step pattern, one material write every 0.1 seconds of scaled game time
	/// (23.8 seconds per pass), then loops while its guard flag is set. Each step waits first and
	/// writes second, so a fresh start shows nothing new for the first 0.1 seconds. Each wait
	/// resumes on the first frame after it elapses, so at low frame rates the real pace runs
	/// slightly slower.
	/// </summary>
	public virtual  IEnumerator Licht (){
		// The flag is tested only here, once per pass; between tests the whole body runs unless
		// the coroutine is stopped from outside.
		while(an){
			// Opening section: off, off, then single lit steps separated by four dark ones. That
			// gives a 0.1-second blink every 0.5 seconds, lit at 0.3, 0.8, 1.3 seconds and so on,
			// six blinks before the first long hold.
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			// Lit held for twelve steps, 1.2 seconds, until the off write that follows. Later
			// holds run twelve, twelve, fourteen, fourteen and finally forty-five steps.
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// After each hold come two off steps and then single blinks five steps apart before
			// the next hold: six blinks before the second hold, two before each later one.
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			// Longest hold: forty-five lit steps, 4.5 seconds, before the closing section.
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// Closing section alternates off and on every step, a 0.1-second on/off flicker
			// lasting 1.7 seconds (17 steps).
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.1f);
			// The pass ends here on the off material, so whether it loops or exits after the guard
			// is cleared, the object is left dark; the next pass then begins with its 0.1-second
			// wait.
			GetComponent<Renderer>().material = LichtAus;
		}
	}
	
	/// <summary>
	/// Fast flicker used while Space is held in strobe mode: four writes 0.05 seconds apart, lit,
	/// off, off, lit, looping while its guard is set.
	/// </summary>
	public virtual  IEnumerator Licht2 (){
		while(an2){
			// Because the pass begins and ends lit, the loop joins two lit steps. From a start at
			// t=0 the writes are lit at 0.05, off at 0.10 and 0.15, lit at 0.20 and 0.25, off at
			// 0.30, so after the first blink it settles into 0.1 seconds on, 0.1 seconds off,
			// about five cycles a second, limited by the frame rate.
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAn;
		}
	}
	
	/// <summary>
	/// Clears both guard flags without stopping anything. A running Licht keeps going until its
	/// current pass ends, Licht2 until its 0.2-second pass ends, and the material is left as it
	/// was.
	/// </summary>
	public virtual  void  Main (){
		an = false;
		an2 = false;
	}
}
