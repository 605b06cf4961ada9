/*
 * Animates a light display by swapping the material on this GameObject's Renderer through a fixed,
 * timed list of Inspector-assigned materials. It switches the display on or off each time the key
 * named "[7]" is released. Update reads that key and the shared flag an, then starts boolAN or
 * boolAUS, and each of these waits 0.2 seconds before acting. boolAN sets an and starts Licht,
 * which plays one pass of 46.7 seconds and repeats it while an is true. boolAUS clears an, shows
 * LichtAus and stops every coroutine on this component, which cuts Licht off mid-pass.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Marks the class serializable; as a MonoBehaviour its public Material fields and the flag an are
/// already serialized and shown in the Inspector, where the materials are assigned.
/// </summary>
[System.Serializable]
public class LEDSchrift : MonoBehaviour {
	
	/// <summary>
	/// LichtAn1 through LichtAn11 are the frames of the sweep that opens each pass. Licht plays
	/// them in order five times at the start and three more times after the LichtAn12/LichtAn13
	/// part, at 0.1 seconds per frame.
	/// </summary>
	public Material LichtAn1;
	public Material LichtAn2;
	public Material LichtAn3;
	public Material LichtAn4;
	public Material LichtAn5;
	public Material LichtAn6;
	public Material LichtAn7;
	public Material LichtAn8;
	public Material LichtAn9;
	public Material LichtAn10;
	public Material LichtAn11;
	/// <summary>
	/// LichtAn12 and LichtAn13 are used only in one short part of the pass: LichtAn12 is held for 2
	/// seconds, then the two swap every 0.2 seconds.
	/// </summary>
	public Material LichtAn12;
	public Material LichtAn13;
	/// <summary>
	/// LichtAn14 and LichtAn15 alternate every 0.15 seconds, and afterwards LichtAn14 alternates
	/// with LichtAus at the same rate.
	/// </summary>
	public Material LichtAn14;
	public Material LichtAn15;
	/// <summary>
	/// LichtAn16 through LichtAn36 form one 21-frame run, played five times in a row at 0.1 seconds
	/// per frame, which is 2.1 seconds per run.
	/// </summary>
	public Material LichtAn16;
	public Material LichtAn17;
	public Material LichtAn18;
	public Material LichtAn19;
	public Material LichtAn20;
	public Material LichtAn21;
	public Material LichtAn22;
	public Material LichtAn23;
	public Material LichtAn24;
	public Material LichtAn25;
	public Material LichtAn26;
	public Material LichtAn27;
	public Material LichtAn28;
	public Material LichtAn29;
	public Material LichtAn30;
	public Material LichtAn31;
	public Material LichtAn32;
	public Material LichtAn33;
	public Material LichtAn34;
	public Material LichtAn35;
	public Material LichtAn36;
	/// <summary>
	/// The numbering skips from 36 to 61. LichtAn61 through LichtAn71 are played up and back down,
	/// as the last and longest part of each pass.
	/// </summary>
	public Material LichtAn61;
	public Material LichtAn62;
	public Material LichtAn63;
	public Material LichtAn64;
	public Material LichtAn65;
	public Material LichtAn66;
	public Material LichtAn67;
	public Material LichtAn68;
	public Material LichtAn69;
	public Material LichtAn70;
	public Material LichtAn71;
	/// <summary>
	/// Shown when boolAUS switches the display off. It is also used as a dark frame inside the
	/// pass, where it alternates with LichtAn14.
	/// </summary>
	public Material LichtAus;
	
	/// <summary>
	/// Shared on/off state. Update reads it to choose which coroutine to start, boolAN and boolAUS
	/// set it after their delay, and Licht checks it before each new pass. It is public, so the
	/// value saved in the Inspector is the starting state.
	/// </summary>
	public bool an;

	/// <summary>
	/// Puts the display in the off state. A bool field already starts as false, so this only
	/// changes anything if an was true beforehand, for example from the Inspector.
	/// </summary>
	public virtual void Main ()
	{
		// With an false, the next release of the key takes the switch-on branch in Update.
		an = false;
	}

	/// <summary>
	/// Runs once per frame. Both checks test the same key release, but only one of them can act in
	/// a given frame. boolAN and boolAUS change an only after 0.2 seconds, so the second check
	/// still sees the value the first one saw.
	/// </summary>
	public virtual void Update () {
	// GetKeyUp is true only in the frame the key is let go, so holding the key down starts nothing
	// until it is released.
	if(Input.GetKeyUp("[7]")){
	// Display is off: schedule switching it on.
	if(an == false){
	StartCoroutine(boolAN());}}
	// Same key release as the check above; this branch handles the case where the display is
	// already on.
	if(Input.GetKeyUp("[7]")){
	// Display is on: schedule switching it off. The animation keeps playing during the 0.2-second
	// delay in boolAUS.
	if(an == true){
	StartCoroutine(boolAUS());}}
	}

	/// <summary>
	/// Switches the display on after a short delay and hands the animation to Licht.
	/// </summary>
	public virtual IEnumerator boolAN () {
	// Waits 0.2 seconds of game time; an is still false during this wait.
	yield return new WaitForSeconds(0.2f);
	// Must be set before Licht starts, because Licht tests an before its first frame and would end
	// at once if it were still false.
	an = true;
	// Runs the sequence as its own coroutine, so this one ends right after starting it. Each start
	// begins at the top of a pass, with LichtAn1.
	StartCoroutine(Licht());
	}

	/// <summary>
	/// Switches the display off after a short delay and ends the animation.
	/// </summary>
	public virtual IEnumerator boolAUS () {
	// Licht keeps changing materials during these 0.2 seconds.
	yield return new WaitForSeconds(0.2f);
	// Clearing an makes the next release of the key take the switch-on branch in Update.
	an = false;
	// Set before the coroutines are stopped and then left in place: Licht is halted on the next
	// line, so it cannot replace LichtAus at its next step.
	GetComponent<Renderer>().material = LichtAus;
	// Stops all coroutines on this MonoBehaviour, including Licht. Without this, Licht would only
	// see an as false at the end of its current pass, up to 46.7 seconds later. This coroutine
	// ends here as well, since this is its last statement.
	StopAllCoroutines();
	}

	/// <summary>
	/// Plays the light sequence as one pass of 431 material changes, each followed by a wait, and
	/// repeats the pass while an is true. Summing the waits gives 46.7 seconds per pass: 5.6 for
	/// the opening sweeps, 3.3 for the LichtAn12/13 part, 3.35 for three more sweeps, 2.95 for the
	/// LichtAn14 part, 10.5 for the LichtAn16–36 runs and 21 for the LichtAn61–71 cycles. Times
	/// given below count from the start of a pass.
	/// </summary>
	public virtual IEnumerator Licht () {
		// Tested only once per pass, before its first frame. Switching off mid-pass relies on
		// boolAUS stopping this coroutine, not on this test.
		while (an == true){
		// First of five LichtAn1–LichtAn11 sweeps. Each has 11 frames of 0.1 s and so takes 1.1 s;
		// they start at 0, 1.1, 2.2, 3.3 and 4.4 s. Each step looks up the Renderer again. Without
		// a Renderer on this GameObject the lookup returns null, the assignment throws, and the
		// coroutine ends.
		GetComponent<Renderer>().material = LichtAn1;
		// WaitForSeconds counts scaled game time, so a change to Time.timeScale speeds up or slows
		// down the whole display.
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Second sweep, starting at 1.1 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Third sweep, starting at 2.2 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Fourth sweep, starting at 3.3 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Fifth sweep, starting at 4.4 s. Its last frame, LichtAn11 at 5.4 s, is held for 0.2 s
		// instead of 0.1 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		// The longer hold makes the opening sweeps end at 5.6 s: 54 waits of 0.1 s plus this one
		// of 0.2 s.
		yield return new WaitForSeconds(0.2f);
		// LichtAn12 appears at 5.6 s and stays for 2 s, the longest hold in the whole pass.
		GetComponent<Renderer>().material = LichtAn12;
		// The integer 2 converts to a float, so this is a 2.0-second wait.
		yield return new WaitForSeconds(2);
		// From 7.6 s, LichtAn13 and LichtAn12 swap every 0.2 s over six frames, ending with
		// LichtAn13 at 8.8 s.
		GetComponent<Renderer>().material = LichtAn13;
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = LichtAn12;
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = LichtAn13;
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = LichtAn12;
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = LichtAn13;
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material = LichtAn12;
		yield return new WaitForSeconds(0.2f);
		// This LichtAn13 is held only 0.1 s, so the part spans 2 + 6 × 0.2 + 0.1 = 3.3 s and ends
		// at 8.9 s.
		GetComponent<Renderer>().material = LichtAn13;
		yield return new WaitForSeconds(0.1f);
		// Three more LichtAn1–LichtAn11 sweeps at 0.1 s per frame, starting at 8.9, 10.0 and 11.1
		// s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Second of these three sweeps, starting at 10.0 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		yield return new WaitForSeconds(0.1f);
		// Third of these sweeps, starting at 11.1 s.
		GetComponent<Renderer>().material = LichtAn1;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn2;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn3;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn4;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn5;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn6;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn7;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn8;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn9;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn10;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn11;
		// The last sweep frame, LichtAn11 at 12.1 s, is held for 0.15 s, the step used by the next
		// part, so the sweeps end at 12.25 s.
		yield return new WaitForSeconds(0.15f);
		// From 12.25 s, LichtAn14 and LichtAn15 alternate every 0.15 s. There are 11 frames,
		// starting and ending on LichtAn14, which takes 1.65 s.
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn15;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn15;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn15;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn15;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn15;
		yield return new WaitForSeconds(0.15f);
		// Last LichtAn14 of the alternation with LichtAn15. From the next frame its partner is
		// LichtAus instead.
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		// From 13.9 s, LichtAus and LichtAn14 alternate over nine frames, five of them LichtAus.
		// The display briefly shows its off material while the sequence is still running and an is
		// still true.
		GetComponent<Renderer>().material = LichtAus;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAus;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAus;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAus;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().material = LichtAn14;
		yield return new WaitForSeconds(0.15f);
		// Final LichtAus at 15.1 s, held 0.1 s, so this part takes 2.95 s and ends at 15.2 s.
		GetComponent<Renderer>().material = LichtAus;
		yield return new WaitForSeconds(0.1f);
		// First of five runs from LichtAn16 to LichtAn36, each 21 frames of 0.1 s. The runs start
		// at 15.2, 17.3, 19.4, 21.5 and 23.6 s.
		GetComponent<Renderer>().material = LichtAn16;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn17;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn18;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn19;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn20;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn21;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn22;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn23;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn24;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn25;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn26;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn27;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn28;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn29;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn30;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn31;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn32;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn33;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn34;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn35;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn36;
		yield return new WaitForSeconds(0.1f);
		// Second run, starting at 17.3 s. LichtAn36 jumps straight back to LichtAn16, with no
		// extra pause between runs.
		GetComponent<Renderer>().material = LichtAn16;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn17;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn18;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn19;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn20;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn21;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn22;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn23;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn24;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn25;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn26;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn27;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn28;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn29;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn30;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn31;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn32;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn33;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn34;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn35;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn36;
		yield return new WaitForSeconds(0.1f);
		// Third run, starting at 19.4 s.
		GetComponent<Renderer>().material = LichtAn16;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn17;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn18;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn19;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn20;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn21;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn22;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn23;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn24;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn25;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn26;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn27;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn28;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn29;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn30;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn31;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn32;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn33;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn34;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn35;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn36;
		yield return new WaitForSeconds(0.1f);
		// Fourth run, starting at 21.5 s.
		GetComponent<Renderer>().material = LichtAn16;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn17;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn18;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn19;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn20;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn21;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn22;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn23;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn24;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn25;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn26;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn27;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn28;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn29;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn30;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn31;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn32;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn33;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn34;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn35;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn36;
		yield return new WaitForSeconds(0.1f);
		// Fifth and last run, starting at 23.6 s. The runs end at 25.7 s, after 105 frames.
		GetComponent<Renderer>().material = LichtAn16;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn17;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn18;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn19;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn20;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn21;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn22;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn23;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn24;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn25;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn26;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn27;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn28;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn29;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn30;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn31;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn32;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn33;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn34;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn35;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn36;
		yield return new WaitForSeconds(0.1f);
		// From 25.7 s, ten cycles go from LichtAn61 up to LichtAn71 and back down to LichtAn61.
		// Each cycle is 21 frames of 0.1 s, or 2.1 s, so the ten take 21 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		// Turning point of the first cycle, at 26.7 s. LichtAn71 appears once per cycle, so it is
		// visible for 0.1 s.
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		// The descent starts at LichtAn70, so LichtAn71 is not shown twice at the top.
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		// End of the first cycle, at 27.7 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Second cycle, starting at 27.8 s with LichtAn61 again. LichtAn61 therefore stays visible
		// for 0.2 s at each cycle boundary, twice as long as LichtAn71 at the top.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Third cycle, starting at 29.9 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Fourth cycle, starting at 32.0 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Fifth cycle, starting at 34.1 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Sixth cycle, starting at 36.2 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Seventh cycle, starting at 38.3 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Eighth cycle, starting at 40.4 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Ninth cycle, starting at 42.5 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		// Tenth and last cycle, starting at 44.6 s.
		GetComponent<Renderer>().material = LichtAn61;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		// Top of the last cycle, at 45.6 s.
		GetComponent<Renderer>().material = LichtAn71;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn70;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn69;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn68;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn67;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn66;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn65;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn64;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn63;
		yield return new WaitForSeconds(0.1f);
		GetComponent<Renderer>().material = LichtAn62;
		yield return new WaitForSeconds(0.1f);
		// Last frame of the pass: LichtAn61 at 46.6 s.
		GetComponent<Renderer>().material = LichtAn61;
		// After this wait the pass ends at 46.7 s. If an is still true, the loop starts again at
		// LichtAn1, so the display goes straight from LichtAn61 to LichtAn1.
		yield return new WaitForSeconds(0.1f);
		}
		}
}
