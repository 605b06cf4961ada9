/*
 * Makes this object's Renderer blink by swapping between two materials in a fixed, timed pattern.
 * Each frame, Update reads the static CommanderFahrpultKnopf4.fenster, the F3 key and the flag an,
 * and starts boolAN to switch the light on or boolAUS to switch it off. boolAN sets an and starts
 * the looping Licht coroutine, which replays the whole pattern for as long as an stays true.
 * boolAUS clears an, shows LightOff and stops every coroutine on this component, which is what
 * cuts Licht off in the middle of a pass. The flag an is the only state shared between Update and
 * the coroutines; fenster is a static on another class that this script only reads.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Needs a Renderer on the same GameObject, because Licht and boolAUS call
/// GetComponent&lt;Renderer&gt;() on every step. The two materials are public and are expected to
/// be assigned in the Inspector; an unassigned one is simply passed to the renderer as null.
/// </summary>
[System.Serializable]
public class CommanderSchrift9 : MonoBehaviour
{
    /// <summary>
    /// Material shown during every "on" step of the pattern in Licht.
    /// </summary>
    public Material LightOn1;
    /// <summary>
    /// Material shown during every "off" step of the pattern, and the one boolAUS sets last, so the
    /// object rests on it while switched off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// True from the moment boolAN resumes until boolAUS resumes. Update compares it with fenster
    /// and F3 to choose which coroutine to start. Because it is public, the Inspector and other
    /// scripts can also change it.
    /// </summary>
    public bool an;

    /// <summary>
    /// At most one coroutine is started per frame. The two conditions need opposite values of an,
    /// and neither boolAN nor boolAUS changes an before its first yield, so an holds the same value
    /// for both checks within one Update.
    /// </summary>
    public void Update()
    {
        // && binds tighter than ||, so both halves need an to be false. While fenster stays at 1,
        // this fires on every frame until a queued boolAN resumes and sets an, so several boolAN
        // can be waiting at once; the guard inside boolAN keeps only the first one. Trace: on
        // frame N F3 is pressed with fenster at 0 and boolAN is queued. On a later frame it sets
        // an to true, and on the frame after that the second condition below matches because
        // fenster is 0, so the light is switched off again.
        if ((CommanderFahrpultKnopf4.fenster == 1 && an == false) || Input.GetKeyDown("f3") && an == false) StartCoroutine(boolAN());
        // This is the mirror of the line above and needs an to be true. The fenster value is
        // rechecked every frame, so it overrides F3. If F3 switches the light off while fenster is
        // 1, the line above matches on a later frame and switches it back on.
        if ((CommanderFahrpultKnopf4.fenster == 0 && an == true) || Input.GetKeyDown("f3") && an == true) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Switch-on path. It defers setting the flag by one wait, then starts the pattern once.
    /// </summary>
    public IEnumerator boolAN()
    {
        // Even a zero-second WaitForSeconds suspends the coroutine until a later frame. As a
        // result, an is unchanged for the rest of the Update call that started this coroutine.
        yield return new WaitForSeconds(0);
        // Duplicate guard for the queued copies started on consecutive frames. The first copy to
        // resume sets an, and the rest exit here. Without this check, each copy would start its
        // own Licht loop, and the loops would overwrite each other's material changes.
        if (an) yield break;
        an = true;
        // Licht then runs on its own. It is ended by StopAllCoroutines in boolAUS, or when it
        // finds an false at the top of its loop.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switch-off path. It has no duplicate guard like boolAN, because the StopAllCoroutines call
    /// below also cancels any copies still waiting.
    /// </summary>
    public IEnumerator boolAUS()
    {
        // While this short wait runs, an is still true. If fenster is 0, Update can therefore
        // queue further boolAUS copies on the following frames.
        yield return new WaitForSeconds(0.001f);
        // Clearing the flag first stops Update from queueing more boolAUS copies and lets the
        // boolAN condition match again.
        an = false;
        // Licht can be stopped during a LightOn1 step, so LightOff is forced here to leave the
        // object dark.
        GetComponent<Renderer>().material = LightOff;
        // This call stops Licht immediately. Without it, Licht would read an only when it returns
        // to the top of its loop, up to one full pass of about 23.6 s later. The same call also
        // cancels any queued boolAUS or boolAN copies on this component, and this coroutine, which
        // has no steps left.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays one pass of the pattern per loop iteration. Every step assigns a material and then
    /// waits. The waits add up to 189 × 0.1 s + 2 s + 6 × 0.2 s + 6 × 0.1 s + 18 × 0.05 s = 18.9 +
    /// 2 + 1.2 + 0.6 + 0.9 = 23.6 s per pass. Each wait ends on the first frame after its time has
    /// passed, so a real pass runs somewhat longer, most of all at low frame rates, where the 0.05
    /// s steps stretch the most.
    /// </summary>
    public IEnumerator Licht()
    {
        // The flag is checked only here, once per pass. Clearing an without StopAllCoroutines
        // therefore lets the current pass run to its end.
        while (an == true)
        {
            // First section: eight cycles of 0.8 s each, made of one 0.1 s LightOn1 step followed
            // by seven 0.1 s LightOff steps. Writing LightOff again on consecutive steps changes
            // nothing visible; it only marks the next 0.1 s slot.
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // The ninth flash is followed by only four off steps. After that come two single-step
            // on/off pairs.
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
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // Long on stretches separated by single off steps. In steps of 0.1 s, the on runs last
            // 8, 7, 7, 7, 3, 2, 1 and 1 steps, and the last one is followed by nine off steps.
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
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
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
            // Single 0.1 s flashes whose gaps, in off steps, are 7, 6, 5, 5, 6, 7, 6, 5, 3, 2 and
            // 1. This ends in the LightOn1 step at the end of the section.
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
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            // The only wait longer than 0.2 s in the pattern. The next step sets LightOn1 again,
            // so the light stays on for about 2.2 s in total.
            yield return new WaitForSeconds(2);
            // Three on/off pairs at 0.2 s per step, followed by three pairs at 0.1 s.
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
            // Nine on/off pairs at 0.05 s per step. The pass ends on LightOff, so the restart at
            // the top of the loop switches straight back to a LightOn1 step.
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
            // After this last wait, control returns to the while check.
            yield return new WaitForSeconds(0.05f);
        }
    }
    /// <summary>
    /// Clears the flag only: it neither stops coroutines nor changes the material, so a running
    /// Licht continues until its next loop check. While fenster is 1, the boolAN condition in
    /// Update then matches again on the next frame.
    /// </summary>
    public void Main()
    {
        an = false;
    }
}
