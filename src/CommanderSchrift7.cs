/*
 * Drives a repeating blink sequence on this GameObject's Renderer by swapping between two
 * materials from a coroutine. Update checks the shared static CommanderFahrpultKnopf4.fenster and
 * the F3 key every frame, then starts boolAN or boolAUS, and those two change the an flag. boolAN
 * starts Licht only if an was still false after its wait. Licht then replays its fixed timeline
 * for as long as an stays true. boolAUS clears an, forces the off material and stops every
 * coroutine on this component, which cuts Licht off in the middle of a pass instead of at the end
 * of a loop.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Component whose working state is the an flag plus the two materials; it needs a Renderer on the
/// same GameObject, because every step calls GetComponent&lt;Renderer&gt;().
/// </summary>
[Serializable]
public class CommanderSchrift7 : MonoBehaviour
{
    /// <summary>
    /// Material shown on the lit steps of Licht; each lit step assigns it directly to the
    /// Renderer's material property.
    /// </summary>
    public Material LightOn1;

    /// <summary>
    /// Material for the dark steps; boolAUS also forces it, so the object ends dark whichever step
    /// Licht had reached when it was stopped.
    /// </summary>
    public Material LightOff;

    public GameObject Lichtschalter;

    /// <summary>
    /// True from the moment boolAN commits until boolAUS or Main clears it; Update reads it to
    /// choose between starting and stopping, and the guard in boolAN reads it so that no second
    /// Licht starts.
    /// </summary>
    public bool an;

    /// <summary>
    /// Both tests run in the same call, but boolAN and boolAUS change an only after they yield, so
    /// one frame cannot switch the flag twice.
    /// </summary>
    public virtual void Update()
    {
        // Starts the sequence when fenster is 1 or F3 is pressed, as long as an is false. While
        // fenster stays 1 and no boolAN has resumed yet, this branch fires on each of those
        // frames, so several boolAN coroutines can be waiting at once; the guard inside boolAN
        // sorts this out.
        if (CommanderFahrpultKnopf4.fenster == 1 && !an || UnityEngine.Input.GetKeyDown(KeyCode.F3) && !an)
            StartCoroutine(boolAN());
        // Stops the sequence when fenster is 0 or F3 is pressed while an is true. A fenster value
        // other than 0 or 1 triggers neither branch and leaves F3 as the only toggle. If F3 turns
        // the sequence off while fenster is still 1, the first test starts boolAN again on a later
        // frame.
        if (CommanderFahrpultKnopf4.fenster == 0 && an || UnityEngine.Input.GetKeyDown(KeyCode.F3) && an)
            StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Switch-on coroutine; it only sets the flag and starts Licht, and all visual work happens in
    /// Licht.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAN()
    {
        // The zero-second wait moves the state change to a later frame instead of the Update that
        // asked for it.
        yield return new WaitForSeconds(0);
        // Checked again after the wait: any duplicate boolAN queued by Update finds an already
        // true here and ends, so duplicates never start a second Licht loop.
        if (an) yield break;
        {
            an = true;
            // Started only after an is set, because Licht's while test reads an on entry and would
            // exit at once if it were still false.
            StartCoroutine(Licht());
        }
    }

    /// <summary>
    /// Switch-off coroutine; it has no guard, so several copies queued by Update simply repeat the
    /// same reset, which gives the same result each time.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAUS()
    {
        // The short wait puts the reset on a later frame, not inside the Update call that
        // requested it.
        yield return new WaitForSeconds(0.001f);
        {
            an = false;
            // Forces the dark material, because stopping Licht can leave LightOn1 assigned from
            // whatever step it was on.
            GetComponent<Renderer>().material = LightOff;
            // Stops Licht and any boolAN still waiting on this MonoBehaviour. Clearing an alone
            // would not be enough, because Licht tests an only at the top of each full pass, about
            // 19 seconds apart.
            StopAllCoroutines();
        }
    }

    /// <summary>
    /// Plays a fixed on/off timeline of material swaps and waits, and loops while an is true. The
    /// waits in one pass add up as follows: 142 steps of 0.1 s (14.2 s), one 2 s hold, six 0.2 s
    /// steps (1.2 s), six more 0.1 s steps (0.6 s) and eighteen 0.05 s steps (0.9 s). That makes
    /// 18.9 s, plus the frame rounding each WaitForSeconds adds.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht()
    {
        // Checked only between passes; leaving in the middle of a pass depends on
        // StopAllCoroutines in boolAN's counterpart, boolAUS.
        while (an)
        {
            // First phase: mostly dark, with one lit 0.1 s step every fourth step (steps 3, 7, 11
            // and so on), so a short flash every 0.4 s, twelve times in a row.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            // The steady 0.4 s rhythm breaks here: the next flashes come nine, eight and six steps
            // after the one before, and then four steps later the long lit runs begin.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // Second phase: lit runs of 6, 8, 7, 5 and 3 steps of 0.1 s each, with one dark step
            // between each pair of runs.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            // Mirror image of the previous phase: dark runs of 6, 8, 7, 5 and 3 steps, each
            // separated by one lit step.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // The light stays lit from here through the 2 s hold and the first 0.2 s step after
            // it, since the step after the hold sets LightOn1 again: 0.3 + 2 + 0.2 = 2.5 s of
            // steady light.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(2);
            // Assigns the material that is already set, so nothing visible changes; the blinking
            // begins with the next dark step.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.2f);
            // Three dark/lit alternations at 0.2 s per state.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.2f);
            // Speeds up to 0.1 s per state for three lit/dark pairs.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // Final speed-up to 0.05 s per state: nine lit/dark pairs, 0.9 s in total.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.05f);
            // Ending dark matters for the loop: the next pass opens with two dark 0.1 s steps, so
            // the gap between passes is 0.05 + 0.2 = 0.25 s of darkness before the first flash.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
        }
    }

    /// <summary>
    /// Only clears the flag; it does not stop a running Licht, which would keep playing until its
    /// next between-pass check of an.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
