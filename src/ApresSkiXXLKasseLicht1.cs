/*
 * Pressing F4 switches this object's light effect on or off, and the public flag an tracks the
 * state, as in the other two components. boolAN starts Licht after a short wait. boolAUS puts
 * LightOff on and stops all of this component's coroutines. Here Licht steps through twelve
 * materials in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ApresSkiXXLKasseLicht1 : MonoBehaviour
{
    /// <summary>
    /// Licht shows LightOn1 to LightOn12 in numeric order, one per step. LightOff is shown only
    /// when switched off.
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

    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp("f4") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("f4") && an) StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        // Delaying the flip means the second F4 check in Update, in the same frame, still sees the
        // old value.
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // One pass is 12 steps of 0.1 seconds, so LightOn12 shows 1.2 seconds after a pass starts.
        // The flag an is read only between passes, which is why boolAUS also calls
        // StopAllCoroutines.
        while (an)
        {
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
        }
    }

    /// <summary>
    /// This resets only the flag and does not set LightOff.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
