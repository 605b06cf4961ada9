/*
 * Runs a repeating light pattern by switching this object's renderer between two materials,
 * started and stopped either by the shared static value FahrpultCommanderKnopf8.fenster or by the
 * F7 key. Update polls both every frame and launches short coroutines. boolAN sets the on flag and
 * starts the pattern coroutine Licht. boolAUS clears the flag, forces the off material and stops
 * every coroutine on this component. Licht reads the flag only at the top of each cycle, so
 * stopping partway through a cycle depends on the StopAllCoroutines call in boolAUS.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;
/// <summary>
/// Needs a Renderer on the same GameObject, because each material change and the switch-off look
/// one up with GetComponent&lt;Renderer&gt;().
/// </summary>
[Serializable]
public class CommanderRuckwandStern4 : MonoBehaviour
{
    /// <summary>
    /// Material shown during the lit steps of the pattern in Licht.
    /// </summary>
    public Material LightOn;
    /// <summary>
    /// Material shown during the dark steps of the pattern, and always the one left on the renderer
    /// once boolAUS runs.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// On flag shared by Update, boolAN, boolAUS and Licht; true while the pattern should keep
    /// cycling. Being public, its starting value can come from the inspector.
    /// </summary>
    public bool an;
    /// <summary>
    /// Polls every frame, so while a condition holds it keeps firing until a coroutine has changed
    /// an. The two ifs test opposite values of an, so a single F7 press starts only one of the two
    /// coroutines in a frame.
    /// </summary>
    public virtual void Update()
    {
        // fenster is compared for exact equality, so only 1 turns the pattern on here and only 0
        // turns it off below; any other value, such as 0.5, leaves the state unchanged. While
        // fenster stays 1, an F7 switch-off lasts one frame: once boolAUS clears an, this
        // condition is true again on the next frame and boolAN restarts the pattern.
        if (FahrpultCommanderKnopf8.fenster == 1f && !an || Input.GetKeyDown("f7") && !an) StartCoroutine(boolAN());
        // The mirror case holds for fenster 0: an F7 switch-on sets an, and the next frame this
        // line starts boolAUS and turns it back off.
        if (FahrpultCommanderKnopf8.fenster == 0f && an || Input.GetKeyDown("f7") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Turns the pattern on after a one-frame delay; Update may start several copies of this before
    /// an changes.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // The tiny wait still defers the rest to a later frame, after Update has already run in
        // that frame.
        yield return new WaitForSeconds(1E-06f);
        // Guards against a second Licht. If fenster is 1, Update starts a copy in frame N and,
        // with an still false, another in frame N+1 before the first resumes and sets an. The
        // second copy resumes in frame N+2, finds an true and ends here.
        if (an) yield break;
        an = true;
        // an must already be true here, or Licht's while test fails at once and the coroutine ends
        // without changing the material.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Turns the pattern off after a one-frame delay, with no guard, so repeated starts while
    /// fenster is 0 only repeat the same reset.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1E-06f);
        an = false;
        // Forces the dark material, because Licht may be stopped on a lit step and would otherwise
        // leave the light on.
        GetComponent<Renderer>().material = LightOff;
        // Stops every coroutine started on this component, not just Licht. This includes any
        // boolAN still waiting, and this coroutine itself, which is why it is the last step.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays a fixed cycle of 124 steps, each holding a material for 0.075 s, so one pass lasts 124
    /// × 0.075 = 9.3 s before an is checked again.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // Checked only between passes. Clearing an alone lets the current pass run to its end;
        // boolAUS ends it at once by stopping the coroutine.
        while (an)
        {
            // Opening dark stretch of 3 steps, 0.225 s.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // From here the pass alternates blocks of 9 steps, 0.675 s each, starting with a lit
            // one. In all there are six lit blocks and five dark blocks, ending with the lit block
            // before the final dark run.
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
            // First 9-step dark block; the same length recurs between each pair of lit blocks.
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
            // Shorter dark stretch of 6 steps, 0.45 s, before the fast flashing.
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
            // Fast flashing: 8 on/off pairs at one step each, 0.15 s per flash and 1.2 s in total.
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
            // The pass ends dark, so the next pass, which opens with 3 dark steps, continues with
            // no visible break: 4 dark steps, 0.3 s, in a row.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
    }

    /// <summary>
    /// Only clears the flag; it touches no material and starts or stops no coroutine. Nothing in
    /// this class calls it.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
