/*
 * Cycles this GameObject's Renderer through a fixed, timed series of materials while a toggle is
 * on, and shows one off material when it is toggled off. Update reads each release of the v key
 * and starts either boolAN or boolAUS, depending on the an flag. boolAN sets the flag and then
 * starts the Licht coroutine, which repeats the whole series for as long as the flag stays set.
 * boolAUS clears the flag, applies LightOff and stops every coroutine on this component, which is
 * what actually halts Licht partway through a cycle.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EVVIVANOledgondelgross : MonoBehaviour
{
    /// <summary>
    /// LightOn1 to LightOn12 are stepped through in the fast chase at the start of each Licht
    /// cycle; as public fields they are serialized and can be set in the Inspector.
    /// </summary>
    public Material LightOn1;

    public Material LightOn2;

    public Material LightOn3;

    public Material LightOn4;

    public Material LightOn5;

    public Material LightOn6;

    public Material LightOn7;

    public Material LightOn8;

    public Material LightOn9;

    public Material LightOn10;

    public Material LightOn11;

    public Material LightOn12;

    public Material LightOn13;

    public Material LightOn14;

    /// <summary>
    /// LightOn14 and LightOn15 appear only in the closing blink stage, each alternating with
    /// LightOn20.
    /// </summary>
    public Material LightOn15;

    /// <summary>
    /// LightOn16 to LightOn18 are each shown for 1 s in the slow stage, and LightOn19 follows them
    /// and later alternates with LightOn20.
    /// </summary>
    public Material LightOn16;

    public Material LightOn17;

    public Material LightOn18;

    public Material LightOn19;

    public Material LightOn20;

    /// <summary>
    /// Applied by boolAUS when the sequence is switched off; Licht never assigns it.
    /// </summary>
    public Material LightOff;

    /// <summary>
    /// True while Licht should keep cycling. Update only reads it, and boolAN and boolAUS change it
    /// only after their short wait.
    /// </summary>
    public bool an;

    public virtual void Update() {
        // Both checks read an in the same frame. Each coroutine yields before changing the flag,
        // so an is unchanged when the second check runs, and one release starts exactly one of
        // boolAN or boolAUS.
        if (Input.GetKeyUp("v") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("v") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Sets the flag in a later frame and only then starts Licht; the flag must already be true at
    /// that point, or Licht's while test fails at once and the coroutine ends without touching the
    /// material.
    /// </summary>
    public virtual IEnumerator boolAN() {
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }

    /// <summary>
    /// The flag is cleared and LightOff applied before StopAllCoroutines. Stopping is needed
    /// because Licht tests an only at the top of its loop and would otherwise keep assigning
    /// materials over LightOff until its current cycle ends. StopAllCoroutines also ends this
    /// coroutine, which costs nothing since it is the last step.
    /// </summary>
    public virtual IEnumerator boolAUS() {
        yield return new WaitForSeconds(0.001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    /// <summary>
    /// One loop pass takes about 15.4 s: 70 waits of 0.1 s (7 s), four of 1 s (4 s) and 22 of 0.2 s
    /// (4.4 s), each ending on a frame boundary. Every step waits first and then assigns, so the
    /// material set by the previous step is the one visible during each wait.
    /// </summary>
    public virtual IEnumerator Licht() {
        // The flag is tested only here, once per full cycle, so clearing an without stopping the
        // coroutine lets the current cycle run to its end.
        while (an)
        {
            // Fast chase: LightOn1 to LightOn12 in order, 0.1 s apart, five times over, then
            // LightOn1 to LightOn10 a sixth time.
            yield return new WaitForSeconds(0.1f);
            // GetComponent runs again on every step; without a Renderer it returns null, the
            // assignment throws and the coroutine ends.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            // Second pass of LightOn1 to LightOn12, identical to the first.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            // The sixth pass stops at LightOn10, so LightOn11 and LightOn12 are skipped before the
            // slow stage.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            // Slow stage: LightOn10 stays for 1 s, then LightOn16, LightOn17 and LightOn18 each
            // hold 1 s, and LightOn19 holds 0.2 s before the blinking begins.
            yield return new WaitForSeconds(1);
            GetComponent<Renderer>().material = LightOn16;
            yield return new WaitForSeconds(1);
            GetComponent<Renderer>().material = LightOn17;
            yield return new WaitForSeconds(1);
            GetComponent<Renderer>().material = LightOn18;
            yield return new WaitForSeconds(1);
            GetComponent<Renderer>().material = LightOn19;
            // Blink stage, every 0.2 s: LightOn20 and LightOn19 alternate, giving 20, 19, 20, 19,
            // 20, 19, 20.
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn19;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn19;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn19;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            // LightOn20 now alternates with LightOn14 and LightOn15 in turn: 14, 20, 15, 20 three
            // times, then 14, 20, 15.
            GetComponent<Renderer>().material = LightOn14;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn15;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn14;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn15;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn14;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn15;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn14;
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material = LightOn20;
            yield return new WaitForSeconds(0.2f);
            // LightOn15 stays visible through the first 0.1 s wait of the next cycle; if an is
            // false when the loop condition is next checked, the coroutine ends here and leaves
            // LightOn15 on the Renderer.
            GetComponent<Renderer>().material = LightOn15;
        }
    }

    /// <summary>
    /// Only clears the flag. It neither applies LightOff nor stops Licht, so a running cycle
    /// continues to its end and leaves its last material showing.
    /// </summary>
    public virtual void Main() {
        an = false;
    }
}
