/*
 * Drives a looping light animation on this GameObject's Renderer, switched by releasing the V key.
 * Update reads the key and, depending on the an flag, starts either boolAN or boolAUS, and both
 * wait 0.2 seconds of scaled time before acting. boolAN sets an and then starts Licht, which keeps
 * swapping the renderer's material through Light1 to Light9 in timed steps while an stays true.
 * boolAUS clears an, puts Color_004 on the renderer and stops every coroutine on this component,
 * which is what cuts Licht off mid-pass. The an flag is the one field any of them writes.
 */
using System;

/// <summary>
/// Every material change below fetches the Renderer with GetComponent on each step, so the
/// GameObject needs a Renderer the whole time Licht or boolAUS runs. Because the lookup is repeated
/// rather than stored, a Renderer replaced later is picked up at the next step.
/// </summary>
[Serializable]
public class LED1 : UnityEngine.MonoBehaviour
{
 /// <summary>
 /// Nine inspector-assigned materials that Licht cycles through. All nine appear in the 0.1 s and
 /// 0.2 s sweeps, but the closing blink phase uses only Light1, Light3, Light5, Light7 and Light9,
 /// so Light2, Light4, Light6 and Light8 are never shown during the last 9 seconds of a pass.
 /// </summary>
 public UnityEngine.Material Light1;
 public UnityEngine.Material Light2;
 public UnityEngine.Material Light3;
 public UnityEngine.Material Light4;
 public UnityEngine.Material Light5;
 public UnityEngine.Material Light6;
 public UnityEngine.Material Light7;
 public UnityEngine.Material Light8;
 public UnityEngine.Material Light9;
 /// <summary>
 /// Material shown when boolAUS switches the light off, and also the dark step between flashes in
 /// the blink phase of Licht. A full pass of Licht ends on Color_004, so a pass that finishes after
 /// an has gone false also leaves this material on the renderer.
 /// </summary>
 public UnityEngine.Material Color_004;
 /// <summary>
 /// On/off flag. It flips only after the 0.2 s wait inside boolAN or boolAUS, not in the frame the
 /// key is released, and Licht reads it only at the top of each pass. It is public, so it is
 /// serialized and can be preset in the inspector; if it starts as true, the first V release runs
 /// boolAUS.
 /// </summary>
 public bool an;
 /// <summary>
 /// Unity calls this once per frame. It polls the V key and hands the actual state change to a
 /// coroutine, so nothing here waits or blocks the frame.
 /// </summary>
 public virtual void Update()
 {
  // GetKeyUp is true only in the frame the key is released, so holding V does nothing until it is
  // let go. With an false, this release schedules a switch-on.
  if (UnityEngine.Input.GetKeyUp("v") && !an)
  {
   StartCoroutine(boolAN());
  };
  // Both checks read an in the same frame, and neither coroutine changes it before its 0.2 s wait,
  // so one release starts exactly one of boolAN or boolAUS. StartCoroutine above runs boolAN only
  // up to its first yield, which comes before the assignment to an, so this second test still sees
  // the old value.
  if (UnityEngine.Input.GetKeyUp("v") && an)
  {
   StartCoroutine(boolAUS());
  };
 }

 /// <summary>
 /// Switch-on path started by Update. After a 0.2 s delay it marks the light as on and launches the
 /// animation coroutine.
 /// </summary>
 public virtual System.Collections.IEnumerator boolAN()
 {
  // WaitForSeconds counts scaled time, so this delay and every step in Licht follow
  // Time.timeScale. At a time scale of 0 no time elapses, and at 2 this wait takes 0.1 s of real
  // time.
  yield return new UnityEngine.WaitForSeconds(0.2f);
  // an must be true before Licht starts, because Licht tests it at the top of its while loop on
  // the very first call. If Licht were started with an still false, it would exit at once without
  // changing any material.
  an = true;
  StartCoroutine(Licht());
 }

 /// <summary>
 /// Switch-off path started by Update. After the same 0.2 s delay it clears the flag, shows
 /// Color_004 and ends every coroutine running on this component.
 /// </summary>
 public virtual System.Collections.IEnumerator boolAUS()
 {
  yield return new UnityEngine.WaitForSeconds(0.2f);
  // Clearing an alone would not stop the light soon. Licht rechecks the flag only after a whole
  // pass of about 38 s, so the StopAllCoroutines call below is what ends the running animation.
  an = false;
  // The off material is set before the coroutines are stopped. Licht is halted right after, so
  // nothing overwrites it, and the renderer keeps Color_004 until the next switch-on.
  GetComponent<UnityEngine.Renderer>().material = Color_004;
  // Stops all coroutines started on this MonoBehaviour, including Licht, any pending boolAN and
  // this boolAUS itself. It is the last statement, so halting the current coroutine skips nothing.
  StopAllCoroutines();
 }

 /// <summary>
 /// Animation loop that assigns one material per step to the renderer. One pass has three phases:
 /// eight sweeps of Light1 to Light9 with each material held for three 0.1 s steps; four quicker
 /// sweeps with one 0.2 s step per material; and a blink phase that alternates odd-numbered
 /// materials with Color_004. Traced with the waits as written, a pass lasts 21.8 s + 7.2 s + 9.0 s
 /// = 38.0 s of scaled time. It runs a little longer in practice, because each wait resumes on the
 /// first frame after it expires.
 /// </summary>
 public virtual System.Collections.IEnumerator Licht()
 {
  // The condition is tested only here, between passes; none of the yields inside recheck an. If an
  // is set to false elsewhere, for example through Main, the current pass runs to its end before
  // the loop exits, leaving Color_004 on the renderer. boolAUS avoids that delay by stopping the
  // coroutine.
  while (an)
  {
   // Phase one, sweep 1 of 8, starts at 0.0 s. Each material is written three times with a 0.1 s
   // wait after each write, so it stays visible for 0.3 s, and one sweep of nine materials takes 9
   // × 0.3 = 2.7 s. The repeated writes of the same material change nothing visible; they only
   // count out the hold time.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 2 of 8, the same as the first, starting 2.7 s into the pass.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 3 of 8, starting at 5.4 s (2 × 2.7 s).
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 4 of 8, starting at 8.1 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 5 of 8, starting at 10.8 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 6 of 8, starting at 13.5 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 7 of 8, starting at 16.2 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Sweep 8 of 8, starting at 18.9 s. Unlike the others, it ends with Light9 written five times
   // instead of three, so Light9 stays for 0.5 s, from 21.3 s to 21.8 s, before phase two.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // These two extra Light9 steps make phase one 8 × 27 + 2 = 218 steps of 0.1 s, which is 21.8 s.
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.1f);
   // Phase two starts at 21.8 s with four sweeps of Light1 to Light9, one 0.2 s step per material
   // and no repeated writes. Each sweep takes 9 × 0.2 = 1.8 s, so the four take 7.2 s, and each
   // material is held for 0.2 s instead of phase one's 0.3 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Second 0.2 s sweep, starting at 23.6 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Third 0.2 s sweep, starting at 25.4 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Fourth 0.2 s sweep, starting at 27.2 s; it finishes after Light9's wait at 29.0 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light2;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light4;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light6;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light8;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Phase three begins at 29.0 s. Each flash is one 0.2 s step of a material followed by two 0.2
   // s steps of Color_004, a 0.6 s cycle. Each material in this phase flashes three times, taking
   // 1.8 s, before the next one; Light1 is the first of five groups and runs until 30.8 s.
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light1;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Second blink group, Light3, from 30.8 s to 32.6 s; the even-numbered materials are skipped in
   // this phase.
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light3;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Third blink group, Light5, from 32.6 s to 34.4 s.
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light5;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Fourth blink group, Light7, from 34.4 s to 36.2 s.
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light7;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // Fifth blink group, Light9, from 36.2 s to 38.0 s. Five groups of three 0.6 s cycles give the
   // 9.0 s of phase three: 45 steps of 0.2 s, which with phase two's 36 makes 81 such steps.
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Light9;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   // The pass ends on two Color_004 steps. At the loop boundary the renderer shows Color_004 for
   // 0.4 s; the while check follows, and if an is still true, the first Light1 of the next pass.
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
   GetComponent<UnityEngine.Renderer>().material = Color_004;
   yield return new UnityEngine.WaitForSeconds(0.2f);
  }
 }
 /// <summary>
 /// Sets an to false without touching the renderer or stopping Licht. Licht tests its while
 /// condition only between passes, so a running animation stops only after finishing its current
 /// pass, which ends on Color_004.
 /// </summary>
 public virtual void Main() => an = false;
}
