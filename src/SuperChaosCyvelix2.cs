/*
 * Flashes this object's renderer by swapping between the two materials from coroutines, driven by
 * the F4 key and the space bar. Pressing F4 flips a strobe-mode flag. Releasing F4 then either
 * starts the long scripted pattern in Licht or stops all coroutines and leaves the off material.
 * While strobe mode is on, holding space swaps that pattern for the fast flicker of Licht2, and
 * releasing space restarts Licht from its first step. Each coroutine checks its bool flag only at
 * the top of a pass, so Update pairs every flag clear with a stop call and an explicit switch to
 * LichtAus.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System;


/// <summary>
/// Every update and coroutine step calls GetComponent&lt;Renderer&gt;() on this object, so the
/// GameObject is expected to carry a Renderer.
/// </summary>
[System.Serializable]
public class SuperChaosCyvelix2 : MonoBehaviour
{
/// <summary>
/// Material shown while the light is on. It is public, so Unity serializes it and it can be set in
/// the Inspector; the same holds for LichtAus.
/// </summary>
public Material LichtAn;
public Material LichtAus;
/// <summary>
/// Keep-running flag for Licht, read only at the top of its while loop. Clearing it alone lets the
/// current 18.5 s pass play out before the coroutine ends.
/// </summary>
public bool an;
/// <summary>
/// Keep-running flag for Licht2, read at the top of each 0.2 s pass.
/// </summary>
public bool an2;
/// <summary>
/// Strobe mode; space handling works only when it equals 1. This class only assigns 0 or 1. If
/// another value were set from outside, the next F4 press would reset it to 0.
/// </summary>
public int Strobo;
public virtual void  Update (){
// The else binds to the inner if, so on the press frame 0 becomes 1 and anything else becomes 0.
// Because the toggle happens on press, the release checks below see the new mode.
if( Input.GetKeyDown( "f4")) if( Strobo == 0) Strobo = 1; else Strobo = 0;
// Release with the mode now off. StopAllCoroutines ends Licht, Licht2 and any other coroutine on
// this behaviour. The off material is forced because a stopped pattern may have left LichtAn
// showing.
if( Input.GetKeyUp( "f4") && Strobo == 0 )
{
StopAllCoroutines();
an = false;
GetComponent<Renderer>().material = LichtAus;
}
// Release with the mode now on starts Licht at its first step. Example: mode 0, press F4 makes
// Strobo 1, release starts Licht, and the first LichtAn appears 0.1 s later. The coroutine is
// started by name because StopCoroutine(string) only stops coroutines started through the string
// overload.
if( Input.GetKeyUp( "f4") && Strobo == 1)
{
an = true;
StartCoroutine("Licht");
}
// Releasing space in strobe mode starts a fresh Licht from the top rather than resuming the old
// pass. This runs in the same frame before the block that stops Licht2 and sets LichtAus. That is
// harmless, because Licht's first action is a 0.1 s wait, so the off material shows until then.
if( Input.GetKeyUp( KeyCode.Space ) && Strobo == 1)
{
an = true;
StartCoroutine("Licht");
}
// Pressing space stops every coroutine started as "Licht" on this behaviour and blanks the light.
// The next block starts Licht2 in the same frame. Licht2 also waits 0.05 s before its first
// change, so the off material holds for that time.
if( Input.GetKeyDown( KeyCode.Space ) && Strobo == 1)
{
StopCoroutine( "Licht" );
an = false;
GetComponent<Renderer>().material = LichtAus;
}
if( Input.GetKeyDown( KeyCode.Space ) && Strobo == 1)
{
an2 = true;
StartCoroutine("Licht2");
}
// Releasing space ends the fast flicker and sets the light off. The Licht restarted above takes
// over 0.1 s later.
if( Input.GetKeyUp( KeyCode.Space ) && Strobo == 1)
{
StopCoroutine( "Licht2" );
an2 = false;
GetComponent<Renderer>().material = LichtAus;
}
}

/// <summary>
/// Plays a fixed 185-step pattern, one material change every 0.1 s, so one pass takes 18.5 s, and
/// repeats it while an is true. Each step waits before it sets a material. WaitForSeconds uses
/// scaled time, so Time.timeScale stretches or freezes the pattern.
/// </summary>
public virtual IEnumerator  Licht (){
while (an){
// First section: one LichtAn step followed by four LichtAus steps, giving 0.1 s on and 0.4 s off.
// It repeats 12 times, with flashes at steps 1, 6, … 56, and runs until step 60 at 6.0 s. Repeated
// LichtAus assignments change nothing visible; they only hold the off state for the step timing.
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
// Step 61 at 6.1 s starts the first long block: six LichtAn steps (0.6 s on), then four off steps.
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
GetComponent<Renderer>().material = LichtAus;
yield return new WaitForSeconds(0.1f);
GetComponent<Renderer>().material = LichtAus;
yield return new WaitForSeconds(0.1f);
// Three single 0.1 s flashes at steps 71, 76 and 81, each followed by 0.4 s off, fill the gap
// before the next block. A block plus three flashes spans 25 steps (2.5 s), so blocks begin at
// steps 61, 86, 111, 136 and 161.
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
// Second long block, step 86 at 8.6 s, followed by the same three single flashes.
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
// Third long block, step 111 at 11.1 s.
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
// Fourth long block, step 136 at 13.6 s.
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
// Fifth and last long block, step 161 at 16.1 s to 16.6 s. It is followed by the rapid section
// instead of single flashes.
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
// Last section, from step 167 at 16.7 s: off and on alternate every step, giving nine 0.1 s
// flashes with a 0.2 s period.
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
GetComponent<Renderer>().material = LichtAus;
yield return new WaitForSeconds(0.1f);
GetComponent<Renderer>().material = LichtAn;
yield return new WaitForSeconds(0.1f);
// Step 185 at 18.5 s leaves the light off, and the while check follows. If an was cleared without
// a stop call, the coroutine ends here with LichtAus showing. Otherwise the next pass turns the
// light on again 0.1 s later.
GetComponent<Renderer>().material = LichtAus;
}
}

/// <summary>
/// Fast flicker: four 0.05 s steps per pass (on, off, off, on). A pass ends on and the next one
/// starts on, so after the first pass the light holds on for 0.1 s and off for 0.1 s. Example: on
/// at 0.20 and 0.25 s, off at 0.30 and 0.35 s, on again at 0.40 s. The first pass gives only a
/// single 0.05 s flash.
/// </summary>
public virtual IEnumerator  Licht2 (){
while (an2){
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
/// Clears both flags without stopping coroutines or changing the material, so a running Licht keeps
/// flashing until the end of its current pass, up to 18.5 s. Main is not a Unity message, so it
/// runs only when something calls it.
/// </summary>
public virtual void  Main (){
an = false;
an2 = false;
}
}
