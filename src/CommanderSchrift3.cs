/*
 * Makes a lamp blink by swapping the material on this object's Renderer between LightOn1 and
 * LightOff. Each frame, Update reads the F3 key and the shared static
 * CommanderFahrpultKnopf4.fenster, checks them against the bool an, and starts either boolAN or
 * boolAUS. boolAN sets an and then starts Licht, which plays a long fixed on/off pattern again and
 * again while an stays true. boolAUS clears an, forces LightOff and stops every coroutine this
 * component has started. The bool an is the one field these methods write, and the renderer's
 * material is what they change.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Every material change calls GetComponent&lt;Renderer&gt;() on this same GameObject, so the
/// object needs a Renderer. Without one, GetComponent returns null and the assignment throws, which
/// ends the coroutine that was running.
/// </summary>
[Serializable]
public class CommanderSchrift3 : MonoBehaviour {
    /// <summary>
    /// Put on the renderer for each lit step of Licht. This code only reads the field and never
    /// changes it.
    /// </summary>
    public Material LightOn1;
    /// <summary>
    /// Put on the renderer for each dark step of Licht, and by boolAUS when stopping. So after a
    /// stop the lamp always shows this material.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;

    /// <summary>
    /// Set true when boolAN starts and false by boolAUS. Being public, it is also serialized. If
    /// it is true when play begins, the first F3 press stops instead of starts, and fenster 0 runs
    /// boolAUS on the first Update.
    /// </summary>
    public bool an;

    public CommanderSchrift3()
    {
    }

    /// <summary>
    /// Runs every frame. The second test is skipped whenever the first starts boolAN, so one frame
    /// never both starts and stops the lamp.
    /// </summary>
    public virtual void Update()
    {
        // && binds tighter than ||, so each test reads as (fenster check && an check) || (F3 && an
        // check). Examples: fenster 1 with an false starts boolAN, and fenster 0 with an true
        // starts boolAUS. With any other fenster value, such as 2, only F3 changes anything, and
        // GetKeyDown is true only on the frame the key goes down. While fenster stays 1, a stop by
        // F3 does not last: once boolAUS clears an, the next frame meets fenster 1 with an false
        // and starts boolAN again. While fenster stays 0, a start by F3 is followed by boolAUS on
        // the next frame.
        if (CommanderFahrpultKnopf4.fenster == 1 && !an || Input.GetKeyDown("f3") && !an) StartCoroutine(boolAN());
        else if (CommanderFahrpultKnopf4.fenster == 0 && an || Input.GetKeyDown("f3") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Starts the lamp. an is set before the first yield, so the very next Update already sees the
    /// lamp as on. This keeps a condition that holds, such as fenster staying 1, from starting a
    /// second boolAN on the following frame.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        an = true;
        // A zero wait still suspends the coroutine until a later frame. So Licht begins at least
        // one frame after an turns true, and during that frame the material is not changed.
        yield return new WaitForSeconds(0.0f);
        // Licht runs as a coroutine of its own, started from this component, and boolAN ends
        // straight after starting it. Because it belongs to this component, StopAllCoroutines in
        // boolAUS can reach it.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Stops the lamp. When it ends, the renderer shows LightOff and no coroutine of this component
    /// is left running.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // an stays true during this short wait. Meanwhile Update can still meet fenster 0 with an
        // true and start more boolAUS runs. WaitForSeconds resumes after the frame's Update calls,
        // so at a normal frame rate one more boolAUS is usually started on the next frame before
        // this one resumes. The first boolAUS to get past its wait ends the others through
        // StopAllCoroutines. After an F3 press this cannot repeat, because the key test is true
        // for only one frame.
        yield return new WaitForSeconds(0.001f);
        // Once an is false, the next F3 press or a fenster value of 1 lets Update start the lamp
        // again.
        an = false;

        // The material is set in the same resumed step as StopAllCoroutines, with no yield in
        // between. So no Licht step can run after it and put LightOn1 back.
        GetComponent<Renderer>().material = LightOff;
        // Stops every coroutine this behaviour started, Licht included, even partway through a
        // wait. Licht only rechecks an at the top of its loop, about every 23.7 s. Without this
        // stop, the pattern would run to the end of its current pass after an is cleared. It also
        // ends any boolAN still waiting, so none can start Licht after this point.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays the pattern one pass per loop turn; each material is held for the wait that follows
    /// it. The pass time adds up to 23.7 s: 190 steps of 0.1 s (19.0 s), one 2.0 s hold, six 0.2 s
    /// steps (1.2 s), six 0.1 s steps (0.6 s) and eighteen 0.05 s steps (0.9 s). Waits use scaled
    /// game time and resume only on a frame. So each step lasts at least as long as written, and at
    /// low frame rates the 0.05 s steps stretch to one frame each.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // an is read only here, once per pass. boolAUS ends Licht directly, so this test matters
        // only when an is cleared some other way, such as by Main. In that case the current pass
        // still plays to its end.
        while (an)
        {
            // First beat: two LightOff steps (0.2 s), then LightOn1 for 0.1 s. Setting the same
            // material twice in a row changes nothing you can see; the second line only adds
            // another 0.1 s of the same state.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);

            // This group and the twelve after it are identical: three LightOff steps and then one
            // LightOn1. That makes a 0.4 s beat (0.3 s dark, 0.1 s lit), repeated for 5.2 s in
            // all.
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

            // The beat slows here: seven LightOff steps and then LightOn1, so 0.7 s dark and 0.1 s
            // lit.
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

            // Eight LightOff steps and then LightOn1: 0.8 s dark, 0.1 s lit.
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

            // Seven more dark steps (0.7 s) with no flash, leading into the long lit stretch that
            // follows.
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

            // Twenty-eight LightOn1 steps keep the lamp lit for 2.8 s.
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

            // One 0.1 s LightOff blink, then eight lit steps (0.8 s).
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

            // One more 0.1 s blink, then seven lit steps (0.7 s).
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

            // Twenty-eight LightOff steps keep the lamp dark for 2.8 s, and then a single 0.1 s
            // flash follows.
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
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);

            // Eight dark steps and then one flash: 0.8 s off, 0.1 s on.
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

            // Seven dark steps (0.7 s) lead into the last long lit stretch.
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

            // Twenty-two LightOn1 steps. The first twenty-one last 0.1 s each (2.1 s) and the last
            // holds for 2.0 s, so the lamp stays lit for about 4.1 s.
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
            yield return new WaitForSeconds(2.0f);

            // The closing flicker speeds up in three stages, each made of on/off pairs. It starts
            // on LightOn1, which the lamp already shows, so this first 0.2 s step lengthens the
            // lit hold. This stage has three pairs at 0.2 s per step (1.2 s).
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
            // Second stage: three on/off pairs at 0.1 s per step (0.6 s).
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
            // Last stage: nine on/off pairs at 0.05 s per step (0.9 s). The pass ends on LightOff,
            // and the next pass opens with two dark steps. So between passes the lamp stays off
            // for 0.25 s (0.05 + 0.1 + 0.1) before its first flash.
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
        }
    }

    /// <summary>
    /// Clears an but leaves the material and all coroutines alone. A Licht already running then
    /// finishes its current pass, which can take up to 23.7 s, and stops on LightOff. During that
    /// time Update reads only an, so an F3 press or fenster 1 can start a new boolAN. Two Licht
    /// loops would then set the same renderer in turn until the older one reaches its loop test.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
