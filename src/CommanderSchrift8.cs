/*
 * Drives a flashing light on this object's renderer by swapping between two materials on a fixed
 * timed script. The light is switched on and off either by the static fenster flag on
 * CommanderFahrpultKnopf4 or by the F3 key. Update compares those inputs with the field an and
 * starts boolAN to switch on or boolAUS to switch off. boolAN sets an and starts Licht, which
 * plays one pass of about 20.3 seconds and repeats while an holds. boolAUS clears an, shows
 * LightOff and stops every coroutine on this component, which is what ends Licht mid-pass. The
 * field an is the only state these methods share, and boolAN and boolAUS change it only after a
 * short yield.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CommanderSchrift8 : MonoBehaviour
{
    /// <summary>
    /// Material that Licht assigns on each lit step of its script.
    /// </summary>
    public Material LightOn1;
    /// <summary>
    /// Material for every dark step of Licht, and the one boolAUS leaves on the renderer when
    /// switching off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// True while the light is switched on. Update reads it to choose between boolAN and boolAUS,
    /// and those two coroutines set it. Licht tests it only at the start of each pass, so clearing
    /// it alone lets a running pass finish.
    /// </summary>
    public bool an;

    /// <summary>
    /// Runs once per frame. It only starts coroutines and never changes an itself, so every switch
    /// takes effect on a later frame.
    /// </summary>
    public void Update()
    {
        // && binds tighter than ||, so this reads (fenster is 1 and an is false) or (F3 pressed
        // and an is false). StartCoroutine runs boolAN only up to its first yield here, so an is
        // still unchanged when the next line is tested, and one F3 press starts only one of the
        // two coroutines. While fenster stays 1 and an is false, a new boolAN is started on every
        // frame until one of them sets an.
        if (CommanderFahrpultKnopf4.fenster == 1 && !an || Input.GetKeyDown("f3") && !an) StartCoroutine(boolAN());
        // Mirrors the line above: fenster at 0, or an F3 press, switches off when an is true. Any
        // fenster value other than 0 or 1 leaves the state to F3 alone. With fenster at 1, F3
        // starts boolAUS here, and once an is false on a later frame the first condition holds
        // again, so boolAN switches the light back on.
        if (CommanderFahrpultKnopf4.fenster == 0 && an || Input.GetKeyDown("f3") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Sets an after a frame's delay, then starts Licht, unless an is already set by then. Licht runs as a coroutine of this
    /// component, so StopAllCoroutines in boolAUS ends it too.
    /// </summary>
    public IEnumerator boolAN()
    {
        // WaitForSeconds(0) still suspends, so the rest runs on a later frame, after that frame's
        // Update, which may already have started another boolAN.
        yield return new WaitForSeconds(0);
        // Several boolAN can be waiting at once, because Update starts one per frame while fenster
        // is 1 and an is false. Without this check each would start its own Licht, and the passes
        // would overwrite each other's material changes.
        if (an) yield break;
        an = true;
        // Licht is started only after an is set, because its loop tests an first; started with an
        // false, it would end at once without changing the material.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switches the light off: after a short wait it clears an, shows LightOff and stops all
    /// coroutines on this component, which ends Licht wherever it is in its pass.
    /// </summary>
    public IEnumerator boolAUS()
    {
        // A 0.001 s wait still ends no sooner than the next frame, so Licht keeps running until
        // then. While fenster stays 0, Update may start another boolAUS on each frame in that
        // time; whichever resumes first stops the rest through StopAllCoroutines.
        yield return new WaitForSeconds(0.001f);
        an = false;
        // Set before StopAllCoroutines so the renderer ends dark whichever step Licht was on,
        // since Licht may have just assigned LightOn1.
        GetComponent<Renderer>().material = LightOff;
        // Ends Licht at once instead of letting its pass finish, and also stops any boolAN or
        // other boolAUS still waiting to resume. This coroutine is stopped too, with nothing left
        // to do.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays the pattern as a fixed script of material swaps, each followed by a wait. One pass is
    /// 187 swaps and, before frame rounding, about 20.3 s: 156 steps of 0.1 s (15.6 s), one 2 s
    /// hold, 6 steps of 0.2 s (1.2 s), 6 of 0.1 s (0.6 s) and 18 of 0.05 s (0.9 s). WaitForSeconds
    /// counts scaled game time, so a Time.timeScale of 0 freezes the pattern.
    /// </summary>
    public IEnumerator Licht()
    {
        // Tested only before each pass, so an becoming false mid-pass, as Main does, does not stop
        // the current pass; boolAUS relies on StopAllCoroutines instead.
        while (an)
        {
            // The Renderer is looked up again on every step. The object needs a Renderer on
            // itself; without one this assignment throws and the coroutine ends.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // The first phase runs at 0.1 s per step and is mostly dark with single-step flashes:
            // this one stands alone, and the following flashes come mostly in pairs one dark step
            // apart.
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
            // From here the flashes are single again, and the dark gaps between them shrink step
            // by step: 7, 6, 4, 3 and then 2 dark steps.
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
            // The middle of the first phase inverts the pattern. The light stays lit, with single
            // dark steps between lit runs of 3, 8, 7, 6, 4, 3 and 2 steps.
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
            GetComponent<Renderer>().material = LightOff;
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
            // Back to mostly dark. After 3 dark steps come single flashes separated by dark gaps
            // of 8, 7, 6, 4, 3 and 2 steps, so the flashes draw closer together toward the hold.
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
            // The last 0.1 s flash runs straight into the hold. LightOn1 is set here and on the
            // next two steps as well, so the light stays lit for 0.1 + 2 + 0.2 = 2.3 s before the
            // first dark step of the final phase.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            // This is the only 2 s wait in the pass and gives the longest steady lit stretch.
            yield return new WaitForSeconds(2);
            // The final phase blinks with a shrinking period: three on/off pairs at 0.2 s per step
            // (0.4 s per blink), three at 0.1 s (0.2 s per blink), then nine at 0.05 s (0.1 s per
            // blink).
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.2f);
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
            // The step halves to 0.1 s, so each blink here lasts 0.2 s.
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
            // Each wait ends on the first frame after it has elapsed, so every step runs slightly
            // long and the pass grows past 20.3 s. Below 20 frames per second, each of these 0.05
            // s steps takes a whole frame or more, so this fast blink slows down the most.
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
            // The pass ends dark. If an still holds, the next pass opens with another dark step,
            // so the seam shows 0.05 + 0.1 = 0.15 s of LightOff before the next flash.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
        }
    }

    /// <summary>
    /// Clears an without stopping coroutines or touching the material. A running Licht therefore
    /// finishes its current pass, which ends on LightOff, and then stops at the loop test. If
    /// fenster is 1, Update switches the light back on through boolAN on a later frame.
    /// </summary>
    public void Main() => an = false;
}
