/*
 * Drives a blinking light by swapping this GameObject's Renderer material between LightOn1 and
 * LightOff on a fixed timed pattern. Each frame Update checks the static
 * CommanderFahrpultKnopf4.fenster value, the F3 key and the an flag, then starts boolAN to switch
 * the pattern on or boolAUS to switch it off. boolAN sets an and launches Licht, which repeats a
 * pass of about 23 seconds for as long as an stays true. boolAUS clears an, shows LightOff and
 * stops every coroutine on this component, which is how a running pass is cut short. The an flag
 * is the only state that Update and the coroutines share, and each coroutine changes it only after
 * its first wait, so an lags Update's decision by at least one frame.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;

/// <summary>
/// The component needs a Renderer on the same GameObject, because every material change goes
/// through GetComponent&lt;Renderer&gt;(). Without one, each .material assignment would throw a
/// null reference exception.
/// </summary>
[System.Serializable]
public class CommanderSchrift4 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Material shown during the lit steps of Licht. It is assigned in the Inspector and read again
    /// at every step, so changing it while a pass runs takes effect at the next lit step.
    /// </summary>
    public Material LightOn1;
    /// <summary>
    /// Material shown during the dark steps of Licht, and set by boolAUS as the final state when
    /// the light is switched off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// True from the moment boolAN resumes until boolAUS or Main clears it. Update reads it to
    /// choose between starting and stopping, and Licht reads it once per pass. It is public, so it
    /// also shows in the Inspector and can be set there.
    /// </summary>
    public bool an;


    /// <summary>
    /// Polled once per frame; it decides but never changes state itself, and leaves every change to
    /// the coroutines it starts.
    /// </summary>
    public virtual void Update()
    {
        // Because && binds tighter than ||, this reads (fenster == 1 && !an) || (F3 pressed &&
        // !an). Both branches need the light to be off. fenster == 1 turns it on on every frame
        // where an is still false, and F3 turns it on whatever fenster holds. Any fenster value
        // other than 0 or 1 triggers neither branch.
        if (CommanderFahrpultKnopf4.fenster == 1 && !an || (Input.GetKeyDown("f3") && !an))
        {
            // boolAN yields before touching an, so an is still false when the second check below
            // runs in this same frame. Trace: F3 pressed with an false starts boolAN here, and the
            // F3 && an test below then fails, so one key press does not start and stop in a single
            // frame.
            StartCoroutine(boolAN());
        }
        // The mirror of the first check: fenster == 0 while an is true stops the light, and so
        // does F3 while an is true. A value of 1 in fenster does not stop a pattern that F3
        // started, and 0 does not block F3 from starting one.
        if (CommanderFahrpultKnopf4.fenster == 0 && an || (Input.GetKeyDown("f3") && an))
        {
            // an stays true until boolAUS resumes on a later frame, so a following Update can
            // start another boolAUS. The first one to run calls StopAllCoroutines, and that
            // cancels the rest.
            StartCoroutine(boolAUS());
        }

        return;
    }


    /// <summary>
    /// Switches the pattern on. It sets an and hands the timing to a separate Licht coroutine, so
    /// that boolAUS can stop that coroutine through StopAllCoroutines.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // A zero-second WaitForSeconds still suspends the coroutine until a later frame. In the
        // meantime Update can see an as false again and start more boolAN instances.
        yield return new WaitForSeconds(0f);
        // Guard for those duplicate starts. Trace: frame 1 starts boolAN A, and frame 2 starts
        // boolAN B before A resumes. A then sets an and starts Licht, and B finds an true and
        // exits here. Without this check two Licht coroutines would run interleaved and overwrite
        // each other's material changes.
        if (this.an) yield break;
        // an is set before Licht starts, because Licht's while check reads it on its very first
        // step and would exit at once if an were still false.
        this.an = true;
        // Started from this component, so Licht belongs to the same MonoBehaviour and is reached
        // by StopAllCoroutines in boolAUS.
        this.StartCoroutine(this.Licht());
    }


    /// <summary>
    /// Switches the pattern off. It clears the flag, forces the dark material, then stops every
    /// coroutine on this component, including any Licht pass in progress.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // 0.001 s is shorter than one frame at usual frame rates, so in practice this resumes on
        // the next frame rather than after a noticeable delay.
        yield return new WaitForSeconds(0.001f);
        // Clearing an first means that a duplicate boolAN still waiting on its zero-second delay
        // would find the light off. StopAllCoroutines below cancels that duplicate anyway.
        this.an = false;
        // Sets the dark material explicitly, because Licht may be stopped on one of its LightOn1
        // steps. Without this line the light could stay lit after switching off.
        GetComponent<Renderer>().material = this.LightOff;
        this.StopAllCoroutines();
    }


    /// <summary>
    /// Plays the blink pattern as a flat list of material swaps. Each swap is followed by a
    /// WaitForSeconds that holds that material. Steps are 0.1 s except for one 2 s hold and the
    /// closing 0.2 s and 0.05 s runs. WaitForSeconds uses scaled time, so Time.timeScale stretches
    /// or freezes the whole pattern, and each wait ends on a frame boundary, so real durations run
    /// slightly longer than the nominal sums given below.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // an is read only here, once per pass. Clearing an from outside without stopping
        // coroutines ends the loop only after the current pass has finished.
        while (this.an)
        {
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 1, six 0.1 s steps: off, off, off, on, off, on. It ends at 0.6 s into the
            // pass.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 2, eight 0.1 s steps: five off, then on, off, on. It ends at 1.4 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 3 repeats group 2's eight-step off×5, on, off, on shape. It ends at 2.2 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 4, the same eight-step shape again. It ends at 3.0 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 5, the same eight-step shape. It ends at 3.8 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 6, the last of the five identical eight-step groups. It ends at 4.6 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 7, eight 0.1 s steps: seven off, then a single on. It ends at 5.4 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 8, nine 0.1 s steps: eight off, then one on. It ends at 6.3 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 9, eight 0.1 s steps: seven off, then one on. It ends at 7.1 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 10, six 0.1 s steps, all off, so the light stays dark for 0.6 s. It ends at
            // 7.7 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Group 11, a long lit stretch: twenty-two 0.1 s on steps (2.2 s), then one 0.1 s off
            // step. The run of repeated LightOn1 assignments shows no visible change between them.
            // It ends at 10.0 s.
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Group 12, eight on steps, then one off, at 0.1 s each. It ends at 10.9 s.
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Group 13, seven on steps, then one off. It ends at 11.7 s.
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Group 14, six on steps, so the light stays lit for 0.6 s. It ends at 12.3 s.
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 15, a long dark stretch: twenty-one 0.1 s off steps (2.1 s), then one on. It
            // ends at 14.5 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 16, eight off, then one on. It ends at 15.4 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 17, seven off, then one on. It ends at 16.2 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);

            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // Group 18, six off steps. It ends at 16.8 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // The only 2 s hold in the pass. A boolAUS that arrives during it still takes effect
            // on its next frame, because StopAllCoroutines interrupts a pending wait.
            yield return new WaitForSeconds(2f);

            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Closing blink run, part 1: three on/off pairs at 0.2 s each (1.2 s). It ends at 21.5
            // s.
            yield return new WaitForSeconds(0.2f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.2f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.2f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.2f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.2f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.2f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Part 2: three on/off pairs at 0.1 s each (0.6 s). It ends at 22.1 s.
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.1f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.1f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            // Part 3: nine on/off pairs at 0.05 s each (0.9 s). It ends the pass at a nominal 23.0
            // s, which is 183 × 0.1 s + 2 s + 6 × 0.2 s + 6 × 0.1 s + 18 × 0.05 s. At 60 frames
            // per second each 0.05 s step covers only about three frames, so this run is the most
            // sensitive to frame rate.
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            yield return new WaitForSeconds(0.05f);
            // lichtein
            GetComponent<Renderer>().material = this.LightOn1;
            yield return new WaitForSeconds(0.05f);
            // lichtaus
            GetComponent<Renderer>().material = this.LightOff;
            // The pass ends on a LightOff step, and the next pass also opens with LightOff. A loop
            // exit at the while check therefore leaves the light dark.
            yield return new WaitForSeconds(0.05f);
        }
        // Reached only when an is false at the top of a pass. This happens when an is cleared by
        // something other than boolAUS, since boolAUS stops this coroutine before it gets here.
        yield break;
    }


    /// <summary>
    /// Clears an without changing the material or stopping coroutines. If Licht is running, the
    /// light keeps blinking until the current pass ends, and then goes dark through the loop exit.
    /// While an is false, Update may start it again on the next frame if fenster is 1.
    /// </summary>
    public void Main()
    {
        an = false;
    }
}
