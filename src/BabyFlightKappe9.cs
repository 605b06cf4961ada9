/*
 * Blinks this object's Renderer between the LightOn and LightOff materials, toggled by the j key.
 * Update reads an and starts either boolAN or boolAUS. Each of those waits a tiny delay before
 * changing an, so a single press matches only one of the two checks in Update. boolAN then starts
 * Licht, which loops through a fixed blink sequence while an stays true. boolAUS sets LightOff and
 * stops all coroutines on this behaviour, which ends the loop mid-sequence.
 */
using System.Collections;
using UnityEngine;

public class BabyFlightKappe9 : MonoBehaviour
{
public Material LightOn;
public Material LightOff;
/// <summary>
/// Shared by Update, boolAN, boolAUS and Licht: Update picks which coroutine to start from it, and
/// Licht keeps looping while it is true.
/// </summary>
public bool an;

public void Update () 
{

	// an changes only after the coroutine's wait, so once this branch starts boolAN, the check
	// below still sees an as false and does not fire in the same frame.
	if(Input.GetKeyDown("j")&&an==false)
		StartCoroutine(boolAN());

	if(Input.GetKeyDown("j")&&an==true)
		StartCoroutine(boolAUS());

}

public IEnumerator boolAN()
{

// The tiny wait makes the coroutine resume on a later frame rather than within this Update call.
yield return new WaitForSeconds(0.000001f);
    an = true;
	// Licht is started only here, after an is already true, so its while check passes on first
	// entry.
	StartCoroutine(Licht());

}

public IEnumerator boolAUS()
{
yield return new WaitForSeconds(0.000001f);
    an = false;
	// Set before stopping so the object ends dark, whatever step Licht was on.
	GetComponent<Renderer>().material=LightOff;
	// Stops Licht mid-step, along with this coroutine and any other running on this behaviour.
	// Without it, Licht would keep swapping materials until its current pass reached the while
	// check.
	StopAllCoroutines();

}

/// <summary>
/// Each pass runs 6.45 s: 2.7 s of 0.075 s steps, then 0.6 s of 0.05 s flashes, then 3.15 s of
/// 0.075 s steps. Every step fetches the Renderer again, so the object must have one.
/// </summary>
public IEnumerator Licht()
{

// The flag is tested only at the start of a pass, so clearing an alone lets the current pass
// finish before the loop exits.
while(an)
{

// First section: 36 steps of 0.075 s in six repeats of Off, Off, On, On, Off, Off. Each repeat is
// lit for 0.15 s out of 0.45 s, and 36 × 0.075 = 2.7 s.
GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.075f);

GetComponent<Renderer>().material = LightOff;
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

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.075f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.075f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.075f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.075f);

// Second section: 12 steps of 0.05 s alternating On and Off, giving six quick flashes with a 0.1 s
// period, 0.6 s in all.
GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOn;
yield return new WaitForSeconds(0.05f);

GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.05f);

// Third section returns to 0.075 s steps: 42 steps in seven repeats of On, On, On, Off, Off, Off,
// each repeat 0.45 s, 3.15 s in all.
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

// The pass ends on an Off step, so the light is dark when the while check runs again.
GetComponent<Renderer>().material = LightOff;
yield return new WaitForSeconds(0.075f);

}

}

/// <summary>
/// Clears an directly. Unlike boolAUS, it neither swaps to LightOff nor stops Licht, so a running
/// pass finishes and then exits at the while check.
/// </summary>
public void Main()
{
	an = false;
}

}
