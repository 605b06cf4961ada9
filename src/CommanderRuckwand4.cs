/*
 * Blinks this object's renderer between two materials in a fixed pattern while a switch flag is
 * set. Update watches a static value on FahrpultCommanderKnopf8 and the F7 key, and starts boolAN
 * or boolAUS, which change the flag a frame later. boolAN sets the flag and starts Licht, which
 * swaps the material every 0.075 s and repeats its whole pass while the flag holds. boolAUS clears
 * the flag, forces the off material and stops every coroutine on this component, so the blinking
 * ends mid-pass.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class CommanderRuckwand4 : MonoBehaviour
{
    /// <summary>
    /// Material assigned to this object's Renderer for each lit step of the Licht pattern.
    /// </summary>
    public Material LightOn;
    /// <summary>
    /// Material for each dark step of the pattern, and the one boolAUS leaves in place when
    /// switching off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// Switch flag. Only boolAN sets it; boolAUS and Main clear it. Update reads it to pick which
    /// coroutine to start, and Licht loops while it is true.
    /// </summary>
    public bool an;

    /// <summary>
    /// Polled every frame. Each condition also tests the flag, so a new coroutine is started only
    /// when the flag differs from the wanted state.
    /// </summary>
    public virtual void Update()
    {
        // && binds tighter than ||, so this reads (fenster == 1 and off) or (F7 pressed and off).
        // GetKeyDown is true only in the frame the key goes down, so one press triggers once.
        if (FahrpultCommanderKnopf8.fenster == 1 && !an || Input.GetKeyDown("f7") && !an) { StartCoroutine(boolAN()); }
        // Mirror of the line above. Because boolAN sets the flag only a frame later, this test
        // still sees the flag as false in the frame the line above fired.
        if (FahrpultCommanderKnopf8.fenster == 0 && an || Input.GetKeyDown("f7") && an) { StartCoroutine(boolAUS()); }
    }

    public virtual IEnumerator boolAN()
    {
        // Even this tiny wait resumes no earlier than a later frame. Update runs again before that
        // and, while the trigger persists, starts further boolAN copies.
        yield return new WaitForSeconds(0.000001f);
        // Drops the extra copies started during the wait. Only the first one to resume sets the
        // flag and starts Licht, so a single blink loop runs.
        if (an) yield break;
        an = true;
        // Licht reads the flag at its loop head, so it must be set before this call or the loop
        // would exit at once.
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        // The same one-frame delay as in boolAN. Several copies may start while fenster stays 0;
        // the first to resume stops the others through StopAllCoroutines below.
        yield return new WaitForSeconds(0.000001f);
        an = false;
        // Set before stopping, because Licht may be halted on a lit step and nothing else would
        // restore the off material.
        this.GetComponent<Renderer>().material = LightOff;
        // Stops Licht, any pending boolAN or boolAUS copies, and this coroutine itself. Without
        // it, Licht would finish its current pass, since the flag is checked only at the loop
        // head.
        StopAllCoroutines();
    }

    /// <summary>
    /// One pass is 88 material steps of 0.075 s each, 88 × 0.075 = 6.6 s. A new pass starts only if
    /// the flag is still true when the pass ends.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // The flag is checked only here, never between steps. Clearing it alone lets the current
        // pass run up to 6.6 s more.
        while (an)
        {
            // The first two groups are one lit step followed by two dark steps, a 0.225 s group. A
            // repeated LightOff only extends the dark time.
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            // From here on, groups of one lit step and two dark steps repeat: 2 groups here, then
            // 3 and 3 in the next two blocks.
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            // One more short group of one lit and two dark steps. After it, seven groups of three
            // lit steps and three dark steps follow, each 6 × 0.075 = 0.45 s, up to the end of
            // this block.
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);

            // Final block: one lit and two dark steps, then five lit and dark alternations of one
            // step each, 13 steps or 0.975 s. After it the loop head checks the flag again.
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            this.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
    }

    /// <summary>
    /// Only clears the flag. It neither resets the material nor stops a running Licht, so an active
    /// pass still plays to its end.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
