/*
 * Makes this object's Renderer blink by swapping between two materials. Each frame, Update checks
 * the static CommanderFahrpultKnopf4.fenster value and the F3 key, and the an flag decides which
 * one it starts: boolAN or boolAUS. boolAN sets the flag and restarts the Licht coroutine, which
 * loops through a fixed timeline of on and off steps. boolAUS clears the flag, shows LightOff and
 * stops every coroutine on this component. The an flag is the shared state: it picks Update's
 * branch, it is Licht's loop condition, and Main can clear it from outside.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderSchrift2 : MonoBehaviour
{
    /// <summary>
    /// Material put on this object's Renderer for every lit step of the timeline in Licht.
    /// </summary>
    public Material LightOn1;
    /// <summary>
    /// Material for the dark steps. boolAUS also applies it, so it is what stays visible after a
    /// switch-off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// True while the pattern is meant to run. It is public, so the Inspector shows it and other
    /// scripts can read or write it. Writing it directly skips the coroutines: setting it to false
    /// ends Licht only when the current pass is over, and does not restore LightOff.
    /// </summary>
    public bool an;
    /// <summary>
    /// Handle of the Licht coroutine started most recently, kept so boolAN can stop that one
    /// instance before starting another. StopAllCoroutines in boolAUS does not reset it, so it can
    /// still hold a coroutine that has already been stopped.
    /// </summary>
    private Coroutine licht;


    /// <summary>
    /// Runs every frame and chooses between switching on and switching off. &amp;&amp; binds
    /// tighter than ||, so each condition reads (fenster test &amp;&amp; flag test) || (F3 pressed
    /// &amp;&amp; flag test). The two conditions need opposite flag values, and the flag changes
    /// only after a yield, so at most one branch fires in a given frame.
    /// </summary>
    void Update()
    {
        // Switches on when fenster is 1, or when F3 goes down, while the flag is false. The flag
        // is set only after boolAN resumes on a later frame, so while fenster stays 1 this line
        // can start boolAN on more than one frame. Each later instance stops the Licht started
        // before it through the licht handle, so one Licht is left running. While fenster stays 1,
        // a flag cleared by F3 makes this condition true again on a following frame, and the
        // pattern starts over.
        if (CommanderFahrpultKnopf4.fenster == 1 && an == false || Input.GetKeyDown(KeyCode.F3) && an == false)
            StartCoroutine(boolAN());
        // Switches off when fenster is 0, or when F3 goes down, while the flag is true. GetKeyDown
        // is true only in the frame the key goes down, so one F3 press takes whichever branch
        // matches the current flag, which makes the key a toggle. Several boolAUS instances can be
        // started before the flag clears; the first to resume stops the others through
        // StopAllCoroutines.
        if (CommanderFahrpultKnopf4.fenster == 0 && an == true || Input.GetKeyDown(KeyCode.F3) && an == true)
            StartCoroutine(boolAUS());
    }


    /// <summary>
    /// Deferred switch-on. WaitForSeconds(0) still suspends the coroutine, and Unity resumes it
    /// after Update on a later frame. The flag therefore keeps its old value for the rest of the
    /// Update call that started it.
    /// </summary>
    private IEnumerator boolAN()
    {
        // This yield is the only thing that delays the body; the flag is set only after the
        // coroutine resumes on a later frame.
        yield return new WaitForSeconds(0);
        // The flag is set before Licht starts. Licht tests it at the top of its loop, so a false
        // flag here would end the new coroutine at once with no material change.
        an = true;
        // Stopping the earlier Licht by its handle keeps two timelines from writing the material
        // at the same time. On the very first start the handle is null, and the stop is skipped.
        if (licht != null)
            StopCoroutine(licht);
        // Starts a new pass from the top of the timeline and stores its handle so the next boolAN
        // can stop it.
        licht = StartCoroutine(Licht());
    }

    /// <summary>
    /// Deferred switch-off. It resumes after at least 0.001 s, which comes down to a later frame
    /// because waits end only on frame boundaries.
    /// </summary>
    private IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        // Clearing the flag first means that, if this coroutine were stopped before it finished,
        // Licht would still end at the close of its current pass.
        an = false;
        // Licht is cut off in the middle of a pass, so without this line the object would keep
        // whichever material Licht set last, which could be LightOn1.
        GetComponent<Renderer>().material = LightOff;
        // Stops every coroutine started on this MonoBehaviour: Licht, any boolAN still waiting,
        // other boolAUS instances and this one. It is the last statement, so nothing after it is
        // skipped. A boolAN stopped here never sets the flag, so the off state holds.
        StopAllCoroutines();
    }

   

    /// <summary>
    /// Plays the blink timeline. Each step puts one of the two materials on the Renderer and then
    /// waits, so every step lasts at least its stated time and ends on a frame boundary. One pass
    /// adds up to 23.4 s of waiting: 184 steps of 0.1 s (18.4 s), one 2 s hold, 6 steps of 0.2 s
    /// (1.2 s), 6 of 0.1 s (0.6 s) and 24 of 0.05 s (1.2 s).
    /// </summary>
    private IEnumerator Licht()
    {
        // The flag is checked only here, so a cleared flag can take up to 23.4 s to end the loop
        // unless boolAUS stops the coroutine first. Every GetComponent call below looks up the
        // Renderer again. Without a Renderer, the first assignment throws a
        // NullReferenceException, which ends this coroutine.
        while (an == true)
        {

            // The pass opens dark for 0.1 s, then shows short 0.1 s flashes with dark gaps that
            // alternate between 0.5 s and 0.1 s. The result is one single flash, five pairs of
            // flashes, and another single flash before a longer dark gap.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // First single flash. The five dark steps after it give the 0.5 s gap that follows
            // each flash or pair in this part.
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
            // First of the five pairs: lit 0.1 s, dark 0.1 s, lit 0.1 s. The next pair starts
            // after five dark steps, 0.5 s. The pairs begin 1.6 s apart, for example from this
            // step to the next pair's first lit step.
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
            // Last of the five pairs. The same 0.5 s dark gap separates it from the closing single
            // flash.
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
            // Closing single flash of the opening part. The seven dark steps after it, 0.7 s, are
            // the longest gap so far and lead into the long lit stretch.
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
            // Start of 48 lit steps in a row, 4.8 s of LightOn1. Reassigning the same material on
            // each step changes nothing visible, but each reassignment still costs a Renderer
            // lookup.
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
            // A single 0.1 s dark step splits the 4.8 s lit run from the next lit run of ten
            // steps, 1.0 s.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // Ten lit steps, 1.0 s, before the long dark stretch.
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
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            // Start of 30 dark steps, 3.0 s, the longest dark stretch in the pass.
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
            // One 0.1 s flash, then nine dark steps, 0.9 s, before the final long lit stretch.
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // Lit from here through the 2 s hold and the reassignment after it: 30 steps of 0.1 s,
            // then 2 s, then 0.2 s, which is 5.2 s with no change of material.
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
            // This step alone waits 2 s, the longest single wait in the pass.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(2);
            // Reassigns the material already shown, so the lit state simply continues. From here
            // the light alternates, first with 0.2 s steps: three lit and three dark, 1.2 s.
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
            // The alternation speeds up to 0.1 s steps: three lit and three dark, 0.6 s.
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
            // Fastest part: twelve lit and twelve dark steps of 0.05 s each, 1.2 s in all. At 60
            // frames per second each step lasts about three frames. No step can be shorter than
            // one frame, so at low frame rates this part stretches.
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
            // The pass ends dark, and the next pass also begins dark. While the flag stays true,
            // the light is therefore off for 0.05 s plus 0.1 s across the boundary before the
            // first flash.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
        }

    }

    /// <summary>
    /// Only clears the flag. The material stays as it is, and a running Licht goes on until its
    /// current pass ends or the pattern is started again.
    /// </summary>
    public void Main()
    {
        // Update's switch-off branch needs the flag to be true, so once it is cleared here,
        // fenster at 0 no longer leads to boolAUS, and neither the LightOff reset nor
        // StopAllCoroutines happens. If fenster is 1, Update instead starts boolAN on the next
        // frame.
        an = false;
    }
}
