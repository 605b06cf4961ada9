/*
 * Drives a light panel by swapping its renderer's material through a fixed light sequence,
 * switched on and off with the F8 key. Update reads the key and starts boolAN or boolAUS, which
 * change the shared flag an only after a short wait. boolAN then starts Licht, which loops while
 * an is true. Licht plays a fast flicker over LED10 to LED12, holds LED1, then chases through LED2
 * to LED9 before it tests an again. boolAUS shows LEDaus and stops every coroutine on this
 * behaviour, which is what ends Licht partway through a pass.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class ApresSkiXXLRückwandLED : MonoBehaviour
{
	//Deklaration verschiedener Lichtstufen
	public Material LEDaus;
	/// <summary>
	/// LED1 to LED12 are set in the Inspector. Licht uses LED1 for the long hold, LED2 to LED9 for
	/// the chase steps and LED10 to LED12 for the flicker steps.
	/// </summary>
	public Material LED1;
	public Material LED2;
	public Material LED3;
	public Material LED4;
	public Material LED5;
	public Material LED6;
	public Material LED7;
	public Material LED8;
	public Material LED9;
	public Material LED10;
	public Material LED11;
	public Material LED12;
	/// <summary>
	/// True while the sequence is on. Only boolAN and boolAUS write it; Update and the loop test in
	/// Licht read it.
	/// </summary>
	public bool an;

	public void Update ()
	{
		// Both branches test the same key release in the same frame, but only the first can fire.
		// boolAN runs up to its wait and returns before it sets an, so the second test still sees
		// false.
		if (Input.GetKeyUp ("f8") && an == false) {
			StartCoroutine ("boolAN");
		}
		// Pressing F8 twice within the 0.1 second wait of boolAUS starts a second boolAUS, since
		// an is still true. Whichever finishes first stops the other through StopAllCoroutines.
		if (Input.GetKeyUp ("f8") && an == true) {
			StartCoroutine ("boolAUS");
		}
	}
	//Timer zum An und Aus schalten des Lichtsystems
	public IEnumerator boolAN ()
	{
		// This wait is what puts the setting of an into a later frame. Update starts this method
		// by its name, so renaming it means that call no longer finds it.
		yield return new WaitForSeconds (0.00001f);
		an = true;
		// Licht runs as its own coroutine and keeps going after boolAN ends, so ending Licht takes
		// StopAllCoroutines.
		StartCoroutine ("Licht");
	}
	public IEnumerator boolAUS ()
	{
		// During this 0.1 second wait Licht keeps changing materials, because an is still true.
		yield return new WaitForSeconds (0.1f);
		an = false;
		// This is set before the stop, so the panel shows the off material instead of whichever
		// step Licht had reached.
		GetComponent<Renderer>().material = LEDaus;
		// Licht tests an only at the top of its loop. Without this call it would play the rest of
		// its current pass, up to about 12 seconds, before noticing that an is false. The call
		// also ends this coroutine itself, which has nothing left to do.
		StopAllCoroutines ();
	}
	//Lichttimer für Anlaufzeit und Hysterese zwischen den Stufen
	public IEnumerator Licht ()
	{
		// One pass lasts about 12.2 seconds: 18 flicker steps of 0.1 s (1.8 s), a 5 s hold on
		// LED1, and 9 chase rounds of 8 steps at 0.075 s (9 × 0.6 = 5.4 s). The flicker replays at
		// the start of every pass, not only right after switching on.
		while (an == true) {
			//LED warm, wird immer aufgerufen beim anschalten
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//######################
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//#
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//######################
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//#
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//######################
			GetComponent<Renderer>().material = LED10;
			yield return new WaitForSeconds (0.1f);
			//##############
			GetComponent<Renderer>().material = LED11;
			yield return new WaitForSeconds (0.1f);
			//########
			GetComponent<Renderer>().material = LED12;
			yield return new WaitForSeconds (0.1f);
			//<<############################################################################################################################>>
			GetComponent<Renderer>().material = LED1;
			yield return new WaitForSeconds (5);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			// The second round starts here. All nine rounds are identical, so changing a step or
			// its timing means editing every copy.
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED2;
			yield return new WaitForSeconds (0.075f);
			//##
			GetComponent<Renderer>().material = LED3;
			yield return new WaitForSeconds (0.075f);
			//####
			GetComponent<Renderer>().material = LED4;
			yield return new WaitForSeconds (0.075f);
			//######
			GetComponent<Renderer>().material = LED5;
			yield return new WaitForSeconds (0.075f);
			//########
			GetComponent<Renderer>().material = LED6;
			yield return new WaitForSeconds (0.075f);
			//##########
			GetComponent<Renderer>().material = LED7;
			yield return new WaitForSeconds (0.075f);
			//############
			GetComponent<Renderer>().material = LED8;
			yield return new WaitForSeconds (0.075f);
			//##############
			GetComponent<Renderer>().material = LED9;
			// This is the last step of the ninth round. After this wait the loop tests an and, if
			// it is still true, starts again at the LED10 flicker.
			yield return new WaitForSeconds (0.075f);
		}
	}
}
