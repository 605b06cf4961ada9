/*
 * Drives a blinking light by swapping the material of this GameObject's Renderer between LightOn
 * and LightOff. Update polls FahrpultCommanderKnopf8.fenster and the F7 key every frame, and
 * starts boolAN or boolAUS depending on the flag an, which is the only state the coroutines share.
 * boolAN sets an and launches the Licht loop, which steps through a fixed sequence of 0.075 s on
 * and off steps for as long as an is true. boolAUS clears an, shows LightOff and stops every
 * coroutine on this component, which is what cuts Licht off partway through a cycle. Both
 * switching coroutines first yield a tiny wait, so Update runs again before the flag changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class CommanderRuckwandStern3 : MonoBehaviour
{
    /// <summary>
    /// Material assigned during the lit steps of Licht; nothing in this class sets it, so it has to
    /// be assigned from outside, for example in the Inspector.
    /// </summary>
    public Material LightOn;
    /// <summary>
    /// Material for the dark steps of Licht, and also the material boolAUS leaves in place when
    /// switching off.
    /// </summary>
    public Material LightOff;
    public GameObject Lichtschalter;
    /// <summary>
    /// True from the moment a boolAN copy resumes until boolAUS or Main clears it. Update reads it
    /// to choose between switching on and switching off, and Licht keeps looping while it holds. It
    /// is public, so other code can set it directly.
    /// </summary>
    public bool an;
    
    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, each test reads as (source &amp;&amp; state). For
    /// example, fenster == 1 with an false starts boolAN, and a single F7 press flips whichever
    /// state an currently holds, since GetKeyDown is true only in the frame the key goes down.
    /// </summary>
    public virtual void Update()
    {
        // boolAN sets an only after its wait, so this condition can stay true for several frames
        // and start several boolAN copies; the guard in boolAN stops all but the first from
        // acting. Values of fenster other than 0 or 1 switch nothing here, which leaves only F7.
        if (FahrpultCommanderKnopf8.fenster == 1 && an == false || Input.GetKeyDown("f7") && an == false) 
            StartCoroutine(boolAN());
        
        // In any frame, an has the same value for both tests, so at most one of the two branches
        // fires. While fenster stays 1, switching off with F7 sets an to false, and in a later
        // frame the branch above then starts boolAN again.
        if (FahrpultCommanderKnopf8.fenster == 0 && an || Input.GetKeyDown("f7") && an)
            StartCoroutine(boolAUS());
    }
    
    /// <summary>
    /// Switches on: after its short wait it sets an and starts exactly one Licht loop.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // A coroutine never resumes from WaitForSeconds in the same frame it yielded, so this tiny
        // wait defers the rest of the method to a later frame.
        yield return new WaitForSeconds(0.000001f);
        // Duplicate starts from consecutive Update frames end here. The first copy to resume sets
        // an, so each later copy sees it true and exits without starting a second Licht.
        if (an) yield break;
        an = true;
        // Licht runs as its own coroutine on this component, which is why the StopAllCoroutines
        // call in boolAUS ends it.
        StartCoroutine(Licht());
    }
    
    /// <summary>
    /// Switches off. It has no guard of its own; copies started in earlier frames, before an turned
    /// false, either repeat the same assignments or are ended by the first copy's
    /// StopAllCoroutines.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // The same frame-deferring wait as in boolAN.
        yield return new WaitForSeconds(0.000001f);
        an = false;
        // Assigned explicitly because stopping Licht would otherwise leave whatever material its
        // last step set, which may be LightOn.
        GetComponent<Renderer>().material = LightOff;
        // Ends every coroutine started on this MonoBehaviour, including Licht partway through a
        // cycle and any pending boolAN or boolAUS copies. Licht tests an only at the top of each
        // cycle, so without this it would keep blinking for up to about 10.65 s. The call comes
        // last, so the assignments above have already taken effect.
        StopAllCoroutines();
    }
    
    /// <summary>
    /// Plays one fixed cycle of 142 steps, each assigning a material and then waiting 0.075 s, so a
    /// cycle lasts 142 × 0.075 = 10.65 s. Cycles repeat while an is true.
    /// GetComponent&lt;Renderer&gt;() is looked up at every step, so the GameObject needs a
    /// Renderer for as long as the loop runs.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // Checked only once per cycle, so clearing an without stopping the coroutine, as Main
        // does, lets the current cycle play to its end first.
        while(an)
        {
            // Each cycle opens dark for 2 steps (2 × 0.075 = 0.15 s).
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // First of seven lit blocks of 9 steps, each lasting 9 × 0.075 = 0.675 s. They
            // alternate with six dark blocks of the same length.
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
            // Dark block of 9 steps; the rhythm of 0.675 s on and 0.675 s off repeats through the
            // blocks below.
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
            // One of the later 9-step lit blocks; the slow phase runs 7 lit and 6 dark blocks, 13
            // × 0.675 = 8.775 s in all.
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
            // Last 9-step lit block of the slow phase.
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
            // A dark pause of only 7 steps (0.525 s), shorter than the 9-step dark blocks above.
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
            // Fast phase of 8 on/off pairs that switch at every step, giving a 0.15 s period for
            // 16 × 0.075 = 1.2 s.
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
            // The cycle ends dark, and the next one opens with 2 more dark steps, so between
            // cycles the light stays off for 3 steps (0.225 s).
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
    }
    
    /// <summary>
    /// Clears an without changing the material or stopping any coroutine.
    /// </summary>
    public virtual void Main() 
    {
        // With an false, a running Licht ends at the top of its next cycle, and because that
        // cycle's last step sets LightOff, the light is left dark. Update can then start boolAN
        // again if fenster is 1 or F7 is pressed.
        an = false;
    }
}
