/*
 * Makes this object's Renderer blink by swapping between two materials. Each frame Update reads
 * the static FahrpultCommanderKnopf8.fenster and the F7 key and starts either boolAN or boolAUS.
 * Both wait briefly before changing the shared flag an. boolAN sets an and starts Licht, which
 * repeats a fixed 9.3-second blink pattern while an is true. boolAUS clears an, forces the off
 * material and stops the coroutines on this component, which is what ends Licht partway through a
 * pass.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CommanderRuckwandStern2 : MonoBehaviour
{
    /// <summary>
    /// Material shown during the lit steps of Licht.
    /// </summary>
    public Material LightOn;

    /// <summary>
    /// Material for the dark steps of Licht, and the one boolAUS leaves in place when switching
    /// off.
    /// </summary>
    public Material LightOff;

    public GameObject Lichtschalter;

    /// <summary>
    /// True while the light is switched on. Licht keeps looping only while it is true, and Update
    /// uses it to choose between the on and off paths. Being public, it can also be set from the
    /// Inspector or from other scripts.
    /// </summary>
    public bool an;

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so each condition reads (fenster test &amp;&amp; flag
    /// test) || (F7 &amp;&amp; flag test). fenster equal to 1 asks for on and 0 asks for off; any
    /// other value changes nothing unless F7 is pressed. Both coroutines yield before touching an,
    /// so an has the same value for both checks in this frame, and F7 therefore matches only one
    /// branch.
    /// </summary>
    public virtual void Update()
    {
        // While fenster stays 1 and an is false, a new boolAN is started on every frame until one
        // of them sets an. The check inside boolAN keeps these extra starts from launching a
        // second Licht.
        if (FahrpultCommanderKnopf8.fenster == 1 && !an || Input.GetKeyDown("f7") && !an)
            StartCoroutine(boolAN());
        // fenster 0 with an true likewise starts boolAUS on each frame until an is cleared.
        // fenster is read again every frame, so if F7 switches the light off while fenster is 1, a
        // new boolAN follows on a later frame.
        if (FahrpultCommanderKnopf8.fenster == 0 && an || Input.GetKeyDown("f7") && an)
            StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Switches the light on after a minimal wait and hands the blinking over to Licht.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // WaitForSeconds counts scaled time, which does not advance within one frame, so the
        // change happens on a later frame than the Update that asked for it. With Time.timeScale
        // at 0 the wait does not end until scaled time moves again.
        yield return new WaitForSeconds(1e-06f);
        // Several boolAN can be waiting at once, because Update starts one per frame while fenster
        // is 1 and an is false. Only the first to resume gets past this check, so the duplicates
        // do not start a second Licht.
        if (an) yield break;
        // Set before Licht starts: StartCoroutine runs Licht up to its first yield at once, and
        // its while test would exit immediately if an were still false.
        an = true;
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switches the light off after the same minimal wait as boolAN. It has no flag check, and
    /// extra copies started on later frames are cancelled by the first one's StopAllCoroutines.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1e-06f);
        an = false;
        // Licht may be cut off right after a LightOn step, so the off material is set here rather
        // than left to wherever the pattern stopped.
        GetComponent<Renderer>().material = LightOff;
        // Licht tests an only at the top of each pass, so clearing an alone would let it run out
        // its current pass, up to 9.3 seconds of material changes. This call also cancels any
        // boolAN or boolAUS still waiting.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays a fixed pattern in steps of 0.075 s, 124 steps or 9.3 s per pass, repeating while an
    /// is true. Each step assigns a material and then waits, so that material stays visible for the
    /// step's wait.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // an is checked only here, between passes. Turning off partway through a pass depends on
        // boolAUS stopping this coroutine.
        while (an)
        {
            // A single dark step opens each pass. On a repeat it joins the final dark step of the
            // previous pass, giving 0.15 s of dark.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // Slow phase: runs of 9 steps (9 × 0.075 = 0.675 s) alternate lit and dark, 11 runs
            // beginning and ending lit, so 6 lit and 5 dark, 99 steps or 7.425 s. Assigning the
            // same material again does not change the look, so only the number of steps in a run
            // sets its length.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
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
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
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
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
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
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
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
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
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
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            // A shorter dark gap of 8 steps, 0.6 s, separates the slow phase from the fast
            // flicker.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // Fast phase: lit and dark alternate every step for 8 pairs, 16 steps or 1.2 s, ending
            // dark. With the opening dark step and the two phases above, 1 + 99 + 8 + 16 = 124
            // steps make the 9.3 s pass.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            // After this final wait the loop returns to its an test. Each step added or removed
            // changes the pass length by 0.075 s.
            yield return new WaitForSeconds(0.075f);
        }
    }

    /// <summary>
    /// Clears an without changing the material or stopping Licht. A running Licht then finishes its
    /// current pass and exits at the loop test, leaving LightOff from the pass's final step. If
    /// fenster is still 1, Update starts boolAN again on the next frame.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
