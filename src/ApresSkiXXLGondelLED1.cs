/*
 * Drives a looping light show on this GameObject's Renderer by swapping whole materials from a
 * fixed set of inspector-assigned slots. Each release of the F3 key toggles the show. Update reads
 * the shared flag an and starts boolAN to switch the show on or boolAUS to switch it off, and
 * boolAN in turn launches the Licht coroutine that steps through the frames. The only state is the
 * an flag plus whatever coroutines are running on this component. boolAUS ends the show by showing
 * LEDaus and stopping every coroutine here. One pass of Licht lasts at least 13.7 seconds, and the
 * pass repeats while an is still true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every step of the show fetches GetComponent&lt;Renderer&gt;() on this same GameObject and
/// replaces its material, so the object needs a Renderer. Each material slot below is assigned
/// exactly as the inspector holds it at the moment its step runs.
/// </summary>
[Serializable]
public class ApresSkiXXLGondelLED1 : MonoBehaviour
{
    /// <summary>
    /// The off look. boolAUS assigns it as the final material when the show stops. Licht also uses
    /// it as the dark half of the blink phase, alternating with LEDLila every 0.1 seconds.
    /// </summary>
    public Material LEDaus;

    /// <summary>
    /// The other half of the blink phase. It appears nine times per pass, each time directly after
    /// LEDaus, so the blink ends on this material and the fast sweep starts from it.
    /// </summary>
    public Material LEDLila;

    /// <summary>
    /// LED1 through LED15 are the only materials in the first, slow phase. Licht walks them up from
    /// LED1 to LED15 and back down to LED1, holding each step for 0.05 seconds.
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

    public Material LED13;

    public Material LED14;

    /// <summary>
    /// The peak of each slow sweep, shown once per sweep. Every slot from LED2 to LED14 shows twice
    /// per sweep, once on the way up and once on the way down.
    /// </summary>
    public Material LED15;

    /// <summary>
    /// LED16 through LED24 make up the fast phase, which holds each step for 0.025 seconds, twice
    /// the pace of the slow phase.
    /// </summary>
    public Material LED16;

    public Material LED17;

    public Material LED18;

    /// <summary>
    /// On the way up LED19 sits between LED18 and LED20. On the way down the script goes from LED20
    /// straight to LED18, so this slot shows once per fast sweep.
    /// </summary>
    public Material LED19;

    public Material LED20;

    public Material LED21;

    public Material LED22;

    public Material LED23;

    /// <summary>
    /// The peak of each fast sweep. It is reached after eight waits of 0.025 seconds, 0.2 seconds
    /// into the sweep, and shows once per sweep.
    /// </summary>
    public Material LED24;

    /// <summary>
    /// The shared on/off flag. Update reads it to choose between boolAN and boolAUS, boolAN sets it
    /// to true just before starting Licht, and boolAUS clears it. Licht tests it only at the top of
    /// each full pass, so clearing it alone does not stop a pass that is already running. Because
    /// the field is public, its starting value comes from the inspector, and if it starts as true,
    /// the first F3 release runs boolAUS.
    /// </summary>
    public bool an;

    /// <summary>
    /// Unity polls this every frame. Input.GetKeyUp is true only in the frame the key is released,
    /// so holding F3 does nothing until the key is let go. A single release then triggers exactly
    /// one of the two branches, for the reason given on the first branch.
    /// </summary>
    public virtual void Update()
    {
        // The switch-on branch, taken while the show is off. The coroutine it starts yields before
        // it touches an, so an is still false when the next test runs in this same frame, and the
        // switch-off branch does not fire as well.
        if (Input.GetKeyUp("f3") && !an)
        {
            StartCoroutine(boolAN());
        }
        // The switch-off branch, taken when an is already true. boolAUS waits 0.1 seconds before
        // clearing an, so another F3 release inside that window passes this test again and starts
        // a second boolAUS. Whichever copy finishes first calls StopAllCoroutines, which also ends
        // the copy that is still waiting.
        if (Input.GetKeyUp("f3") && an)
        {
            StartCoroutine(boolAUS());
        }
    }

    /// <summary>
    /// Switches the show on. StartCoroutine runs this body at once up to its first yield, and the
    /// remaining steps run in a later frame. That delay is what keeps Update from seeing the new
    /// flag value in the frame of the key release.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // This wait is far shorter than any frame, so the coroutine resumes no earlier than the
        // next frame. Its role is to put off the flag change, not to add a visible delay.
        yield return new WaitForSeconds(0.00001f);
        // The flag must be set before Licht starts. StartCoroutine runs Licht up to its first
        // yield straight away, including the loop test, so with an still false Licht would exit
        // without showing anything.
        an = true;
        // Licht runs as its own coroutine on this component, so it keeps going after boolAN has
        // finished. Only StopAllCoroutines, or a false an at the top of a pass, ends it.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switches the show off. It is the one routine here that cuts Licht off mid-pass, and the
    /// order of its three steps after the wait matters.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // For these 0.1 seconds an is still true, so Licht keeps animating and the current frame
        // is not frozen early.
        yield return new WaitForSeconds(0.1f);
        // Cleared first so that the next F3 release takes the switch-on branch in Update, and so
        // that any later test of the loop condition in Licht ends the loop.
        an = false;
        // This replaces whichever frame Licht showed last. LEDaus stays on the renderer whether or
        // not Licht already ran its step earlier in this frame, because the stop that follows
        // prevents Licht from resuming afterwards.
        GetComponent<Renderer>().material = LEDaus;
        // Ends every coroutine started on this MonoBehaviour, including Licht, any other waiting
        // boolAUS and this one. Without this call, Licht would keep swapping materials until the
        // end of its current pass, which can take up to 13.7 seconds, and would overwrite LEDaus.
        StopAllCoroutines();
    }

    /// <summary>
    /// The light show itself. Each pass of the loop is one fixed script of material swaps in three
    /// phases: six slow sweeps over LED1 to LED15, a blink between LEDaus and LEDLila, then eight
    /// fast sweeps over LED16 to LED24. Summing the waits gives 174 × 0.05 s = 8.7 s, plus 18 × 0.1
    /// s = 1.8 s, plus 128 × 0.025 s = 3.2 s, for 13.7 s per pass. Each WaitForSeconds resumes on
    /// the first frame after its time has passed, so real passes run at least this long, and longer
    /// at low frame rates.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // This test runs only when a whole pass has finished. If an turns false during a pass, the
        // pass still plays to its end before the loop exits, which is why boolAUS also stops the
        // coroutines.
        while (an)
        {
            // Phase one, first slow sweep. It climbs from LED1 to LED15 in 15 steps, then steps
            // down from LED14 to LED1 in 14 steps: 29 steps of 0.05 s, or 1.45 s per sweep.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            // LED15 comes up after 14 waits, 0.7 s into the sweep. The descent then mirrors the
            // climb.
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            // The last step of the first sweep. The next sweep opens on LED1 again, so at each
            // seam LED1 stays on the renderer for two steps, 0.1 s in all.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // The second slow sweep, with the same 29 steps as the first. If every wait lasts
            // exactly its time, it starts 1.45 s into the pass.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // The third slow sweep, starting 2 × 1.45 = 2.9 s into the pass.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // The fourth slow sweep, starting 3 × 1.45 = 4.35 s into the pass.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // The fifth slow sweep, starting 4 × 1.45 = 5.8 s into the pass.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // The sixth and last slow sweep, starting 5 × 1.45 = 7.25 s into the pass. Phase one
            // ends when its final LED1 step has waited, at 6 × 1.45 = 8.7 s.
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED15;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED14;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED13;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED12;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED11;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED10;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED9;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED8;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED7;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED6;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED5;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED4;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED3;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED2;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LED1;
            yield return new WaitForSeconds(0.05f);
            // Phase two, the blink. It alternates LEDaus and LEDLila, nine of each at 0.1 s per
            // step, for 18 steps or 1.8 s, starting 8.7 s into the pass. It opens on LEDaus
            // straight after LED1, so the slow phase hands over to the off look first.
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            // The sixth LEDLila step of nine. At this point 11 of the 18 blink steps have started,
            // 1.0 s into the blink.
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LEDaus;
            yield return new WaitForSeconds(0.1f);
            // The last blink step. After its wait the pass stands at 8.7 + 1.8 = 10.5 s.
            GetComponent<Renderer>().material = LEDLila;
            yield return new WaitForSeconds(0.1f);
            // Phase three, the first of eight fast sweeps. Each sweep climbs from LED16 to LED24
            // in 9 steps, then descends through LED23, LED22, LED21, LED20, LED18, LED17 and LED16
            // in 7 steps: 16 steps of 0.025 s, or 0.4 s per sweep.
            GetComponent<Renderer>().material = LED16;
            // 0.025 s is exactly one frame at 40 frames per second. Below that rate, each step
            // holds for at least one whole frame, so this phase runs longer than its nominal 3.2
            // s.
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            // The descent goes from LED20 straight to LED18. That is why each fast sweep has 7
            // steps down against 9 up.
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            // The last step of the first fast sweep. The next sweep opens on LED16 again, so LED16
            // stays for two steps, 0.05 s, at every seam.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The second fast sweep, starting 10.5 + 0.4 = 10.9 s into the pass if every wait
            // lasts exactly its time.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The third fast sweep, starting 10.5 + 2 × 0.4 = 11.3 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The fourth fast sweep, starting 11.7 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The fifth fast sweep, starting 12.1 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The sixth fast sweep, starting 12.5 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The seventh fast sweep, starting 12.9 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            // The eighth and last fast sweep, starting 13.3 s into the pass.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED19;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED24;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED23;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED22;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED21;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED20;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED18;
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material = LED17;
            yield return new WaitForSeconds(0.025f);
            // The final step of the pass. After this wait control returns to the loop test at 13.7
            // s nominal. If an is still true, the next pass opens on LED1, so at that seam the
            // renderer jumps from LED16 straight to LED1.
            GetComponent<Renderer>().material = LED16;
            yield return new WaitForSeconds(0.025f);
        }
    }

    /// <summary>
    /// Clears the on flag and does nothing else. It does not stop coroutines or change the
    /// material, so a running Licht finishes its current pass, up to 13.7 s, and then exits with
    /// LED16 left on the renderer. A boolAN still waiting on its short delay would set an back to
    /// true afterwards.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
