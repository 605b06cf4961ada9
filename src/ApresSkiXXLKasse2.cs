/*
 * Pressing F4 switches this object's light effect on or off, and the public flag an tracks the
 * state. Switching on goes through boolAN, which starts Licht. Licht swaps the Renderer's material
 * through twelve materials in four groups of three, one change every 0.1 seconds. Switching off
 * goes through boolAUS, which puts LightOff on and stops every coroutine of this component. Both
 * toggles wait briefly before flipping an, so one key release starts only one of them. A Renderer
 * must sit on the same GameObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ApresSkiXXLKasse2 : MonoBehaviour
{
    /// <summary>
    /// Licht shows LightOn1 to LightOn3 as one group, then 4 to 6, 7 to 9 and 10 to 12. It cycles
    /// each group four times before moving to the next.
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

    public Material LightOff;

    /// <summary>
    /// This field is serialized, so its starting value comes from the Inspector. The first F4
    /// release turns the effect on only if an starts false.
    /// </summary>
    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp("f4") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("f4") && an) StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        // StartCoroutine runs up to the first yield. Without this wait, an would become true at
        // once, and the next line in Update would start boolAUS in the same frame.
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        // Clearing an alone is not enough, because Licht checks the flag only once per 4.8-second
        // pass and would keep swapping materials over LightOff until then.
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // This stops Licht wherever it is in its sequence, so no later step can overwrite
        // LightOff. It also ends this coroutine, which has nothing left to do.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // One pass is 48 steps of 0.1 seconds, 4.8 seconds in all. The first change comes 0.1
        // seconds after switching on.
        while (an)
        {
            // First group: 1, 2, 3 four times, 1.2 seconds in total.
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1f);
            // Second group: 4, 5, 6 four times.
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn5;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn6;
            yield return new WaitForSeconds(0.1f);
            // Third group: 7, 8, 9 four times.
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn7;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn8;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn9;
            yield return new WaitForSeconds(0.1f);
            // Fourth group: 10, 11, 12 four times. After this the loop rechecks an and starts
            // again at LightOn1.
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn10;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn11;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn12;
        }
    }

    /// <summary>
    /// This resets only the flag and sets no material. A running Licht finishes its current pass
    /// before it sees the change.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
