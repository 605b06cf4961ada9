/*
 * Drives a strobe-style light effect by swapping the Renderer's material between LichtAn and
 * LichtAus in response to keys. Update flips a mode flag on each F4 press. Releasing F4 either
 * stops every coroutine and leaves the object dark (mode 0), or starts the long scripted Licht
 * sequence (mode 1). In mode 1, holding Space pauses Licht and runs the fast Licht2 flicker;
 * releasing Space stops Licht2 and restarts Licht from its first step. The flags an and an2 gate
 * the loops of the two coroutines, which Update starts and stops by name, so the method names and
 * those strings must stay in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;
using Boo.Lang;
using Boo.Lang.Runtime;
using RuntimeServices = global::Boo.Lang.Runtime.RuntimeServices;
using UnityScript.Lang;

/// <summary>
/// The two materials must be assigned from outside, in the Inspector or by other code, since
/// nothing in this class sets them. Every material change here fetches the Renderer again with
/// GetComponent.
/// </summary>
[Serializable]
public class SuperChaosCyvelix6 : MonoBehaviour
{
    /// <summary>
    /// Material shown on the lit steps of both sequences.
    /// </summary>
    public Material LichtAn;

    /// <summary>
    /// Material shown on the dark steps, and set directly by Update whenever a sequence is stopped.
    /// </summary>
    public Material LichtAus;

    /// <summary>
    /// Loop condition of Licht. It is only read at the top of each pass, so clearing it alone would
    /// let a running pass finish all 154 steps. That is why Update also stops the coroutine instead
    /// of only clearing the flag.
    /// </summary>
    public bool an;

    /// <summary>
    /// Loop condition of Licht2, read once per four-step pass of 0.2 s.
    /// </summary>
    public bool an2;

    /// <summary>
    /// Mode switch that Update only ever sets to 0 or 1. Mode 0 means off. Mode 1 runs Licht and
    /// enables the Space handling.
    /// </summary>
    public int Strobo;

    public virtual void Update()
    {
        // The else binds to the inner if, so each F4 press flips Strobo from 0 to 1 or from 1 to
        // 0. The key-up checks below then act on the value this press chose. Example: starting at
        // 0, a press sets 1 and the release starts Licht; the next press sets 0 and the release
        // stops everything.
        if (Input.GetKeyDown("f4"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        // Leaving mode 1: StopAllCoroutines ends Licht, and Licht2 too if Space is still held. The
        // dark material is then set so the object doesn't stay frozen on a lit step.
        if (Input.GetKeyUp("f4") && Strobo == 0)
        {
            StopAllCoroutines();
            an = false;
            GetComponent<Renderer>().material = LichtAus;
        }

        // Entering mode 1. The flag an must be true before the coroutine starts, because Licht
        // tests it at once, before its first wait, and would otherwise exit immediately.
        if (Input.GetKeyUp("f4") && Strobo == 1)
        {
            an = true;
            // Started by its name as a string so that the string-based StopCoroutine("Licht")
            // further down can end it.
            StartCoroutine("Licht");
        }

        // A Space release in mode 1 restarts Licht from its first step instead of resuming where
        // the press interrupted it. This block runs before the Licht2 stop further down in the
        // same frame. Because Licht waits 0.1 s before its first change, the LichtAus set there
        // holds for that first step.
        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");
        }

        // A Space press in mode 1 hands over from Licht to Licht2: this block halts Licht and
        // darkens the object, and the next block, under the same condition, starts the flicker.
        // Licht2 also waits before its first change, so the object stays dark for its first 0.05
        // s.
        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht");
            an = false;
            GetComponent<Renderer>().material = LichtAus;
        }

        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
        {
            an2 = true;
            // Started by name for the same reason as Licht, so that StopCoroutine("Licht2") on
            // release can end it.
            StartCoroutine("Licht2");
        }

        // Releasing Space ends the flicker and leaves the object dark until Licht, restarted
        // above, makes its first change. In mode 0 none of the Space blocks run, so Space has no
        // effect there.
        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht2");
            an2 = false;
            GetComponent<Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Scripted light show in steps of 0.1 s of scaled game time, since WaitForSeconds follows
    /// Time.timeScale. Each step waits first, then sets one material. One pass is 154 steps, about
    /// 15.4 s: five single lit flashes each preceded by four dark steps; four more dark steps; four
    /// long lit blocks of 21, 22, 22 and 22 steps, the first three each followed by four dark steps
    /// and the last also followed by four; then 22 steps that alternate between lit and dark. The
    /// whole pass repeats while an is true.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            // Waiting before each change keeps the material that Update last set for the first 0.1
            // s after a start.
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            // First of five single 0.1 s flashes. Each flash plus its four leading dark steps
            // makes a 0.5 s cycle, so this opening part lasts 2.5 s.
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            // Four dark steps, then 21 consecutive lit steps from the next LichtAn onward, which
            // is about 2.1 s of steady light.
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            // Four dark steps, then a block of 22 lit steps, about 2.2 s. The same dark-then-lit
            // pattern repeats twice more below with 22 lit steps each time.
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            // Four dark steps close the last long block. After them the final part alternates lit
            // and dark every 0.1 s, giving 11 short flashes.
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            // The pass ends on LichtAus. This dark step joins the next pass's four leading dark
            // steps into a five-step pause before the first flash.
            GetComponent<Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Fast flicker in steps of 0.05 s, run while Space is held in mode 1. A pass sets An, Aus,
    /// Aus, An. Because a pass ends on LichtAn and the next one begins with it, consecutive passes
    /// give two lit steps and then two dark steps. After the first pass the light is therefore on
    /// for 0.1 s and off for 0.1 s, a period of 0.2 s. Example timeline from the start: at 0.05 s
    /// An, 0.10 Aus, 0.15 Aus, 0.20 An, 0.25 An, 0.30 Aus.
    /// </summary>
    public virtual IEnumerator Licht2()
    {
        while (an2)
        {
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
        }
    }

    /// <summary>
    /// Sets both loop flags to false, so neither coroutine would loop until Update sets its flag to
    /// true.
    /// </summary>
    public SuperChaosCyvelix6()
    {
        an = false;
        an2 = false;
    }

    /// <summary>
    /// Resets both loop flags to false, as the constructor does. A coroutine pass that is already
    /// running still completes, because each flag is only read at the top of its loop.
    /// </summary>
    public virtual void Main()
    {
        an = false;
        an2 = false;
    }
}
