/*
 * Plays a long, looping flash pattern on this renderer while CommanderFahrpultKnopf2.fenster is 1
 * or after F6, and shows LightOff when switched off. Update picks boolAN or boolAUS from fenster,
 * F6 and the an flag. Each of these waits a tiny delay; then boolAN sets an and starts Licht,
 * while boolAUS clears an, sets LightOff and stops every coroutine on this behaviour. Licht runs
 * its pattern again and again until it is stopped.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderMitteLicht3 : MonoBehaviour
{
				/// <summary>
				/// LightOn1 is the lit material and LightOff the dark one; Licht switches between
				/// them, and boolAUS leaves LightOff in place.
				/// </summary>
				public Material LightOn1;
				public Material LightOff;
				public GameObject Lichtschalter;
				/// <summary>
				/// True from when boolAN starts Licht until boolAUS or Main clears it; Update uses
				/// it to choose which coroutine to start, and Licht loops on it.
				/// </summary>
				public bool an;
	
				public void Update ()
				{
								// && binds before ||, so each clause pairs a trigger with the
								// current state; while fenster stays 1 and an is false, a new
								// boolAN starts on every frame. F6 is also read by
								// CommanderFahrpultKnopf2, which flips fenster on the same press.
								if (CommanderFahrpultKnopf2.fenster == 1 && an == false || Input.GetKeyDown ("f6") && an == false)
												StartCoroutine (boolAN ());
								// Mirror case: while fenster is 0 and an is true, or when F6 is
								// pressed while on, a boolAUS starts on each frame until an turns
								// false.
								if (CommanderFahrpultKnopf2.fenster == 0 && an == true || Input.GetKeyDown ("f6") && an == true)
												StartCoroutine (boolAUS ());

	
				}
	
				public IEnumerator boolAN ()
				{
								// A WaitForSeconds resumes on a later frame, after the Update
								// calls, so the next Update still sees an as false, and more than
								// one boolAN can be waiting.
								yield return new WaitForSeconds (0.00001f);
								// The first boolAN to resume sets an and starts Licht; later ones
								// find an true and return, so only one Licht loop runs.
								if (an) yield break;
								an = true;
								StartCoroutine (Licht ());
				}

				public IEnumerator boolAUS ()
				{
								// The same short delay as in boolAN comes before the state
								// changes.
								yield return new WaitForSeconds (0.00001f);
								an = false;
								GetComponent<Renderer>().material = LightOff;
								// Stops Licht, any waiting boolAN or boolAUS, and this coroutine
								// itself. Licht checks an only at the top of each pass, so without
								// this it would keep switching materials until its pass ended.
								StopAllCoroutines ();
				}


				/// <summary>
				/// One pass waits about 9.6 s before frame rounding: 4.2 s of short flashes, 2.7 s
				/// of longer ones, 1.2 s in 0.2 s steps, 0.6 s in 0.1 s steps and 0.9 s in 0.05 s
				/// steps.
				/// </summary>
				public IEnumerator Licht ()
				{	
								// an is read only here, so a pass runs to its end unless
								// StopAllCoroutines from boolAUS cuts it off.
								while (an == true) {		
												// First phase: each group of three 0.1 s steps, two
												// LightOff and one LightOn1, leaves the light dark
												// for 0.2 s and lit for 0.1 s; this group and the 13
												// after it make 14 flashes in 4.2 s.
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												// Flash n of the first phase lights at 0.2 +
												// 0.3(n−1) s into the pass, so this seventh flash
												// runs from 2.0 s to 2.1 s.
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												// Last flash of the first phase, starting at 4.1 s;
												// the next step sets LightOn1 again, so it stays lit
												// for 0.2 s and opens the second phase.
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												// Second phase: four LightOff steps keep it dark for
												// 0.4 s, then two LightOn1 steps light it for 0.2 s;
												// the lit spells start 4.1, 4.7, 5.3, 5.9 and 6.5 s
												// into the pass.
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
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
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOn1;
												yield return new WaitForSeconds (0.1f);
												// The second phase ends after only 0.2 s of dark, so
												// it runs from 4.2 s to 6.9 s, 2.7 s in all.
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.1f);
												// Third phase: on and off in 0.2 s steps, three
												// flashes in 1.2 s, ending at 8.1 s.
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
												// Fourth phase: the same on and off in 0.1 s steps,
												// three flashes in 0.6 s, ending at 8.7 s.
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
												// Last phase: nine on and off pairs at 0.05 s each,
												// 0.9 s in all, ending dark at 9.6 s; the pass then
												// starts again from the top if an is still true.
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
												// Each pass ends on LightOff, which matches the
												// LightOff step that opens the next pass.
												GetComponent<Renderer>().material = LightOff;
												yield return new WaitForSeconds (0.05f);
										}
	
								}

						/// <summary>
						/// Clears an, the state in which Update's first condition can start boolAN
						/// again.
						/// </summary>
						public void Main ()
						{
							an = false;
						}
}
