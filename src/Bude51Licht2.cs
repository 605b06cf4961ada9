/*
 * Blinks this object's renderer between two materials while the flag an is on, and each release of
 * the M key toggles it. Update starts boolAN or boolAUS from the flag. boolAN sets it and starts
 * Licht, and boolAUS clears it, shows LightOff and stops all coroutines on this component.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Bude51Licht2 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        // boolAN sets an only after its wait, so the second check below reads the unchanged flag
        // this frame and one release starts one coroutine.
        if (Input.GetKeyUp("m") && !an)
        {
            StartCoroutine(boolAN());
        }
        if (Input.GetKeyUp("m") && an)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual System.Collections.IEnumerator boolAN()
    {
        // The wait ends on a later frame, after the Update that saw this key release has finished.
        yield return new WaitForSeconds((float) 0.001);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new WaitForSeconds((float) 0.001);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // Cancels Licht mid-pass. The loop tests an only at its top, so otherwise it would keep
        // changing the material for up to 2.8 s after LightOff is set.
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        // A pass is 28 steps of 0.1 s, or 2.8 s, and it opens on LightOff. If Bude51Licht1 is
        // started by the same M release, the two show opposite materials until the double LightOn
        // at 2.0 s lines them up.
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            // These two consecutive LightOn steps hold the light on for 0.2 s. The order after
            // them is reversed from the first 20 steps, so the pass ends on LightOff.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
        }
    }

    public virtual void Main()
    {
        // Unity does not invoke Main by itself, so an is reset here only when other code calls it.
        an = false;
    }
}
