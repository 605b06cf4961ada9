/*
 * Blinks this object's renderer between two materials while a flag is on, and each release of the
 * M key toggles it. Update reads the shared flag an and starts boolAN or boolAUS. boolAN sets the
 * flag and starts the Licht loop, while boolAUS clears it, shows LightOff and stops every
 * coroutine on this component. Only the coroutines write an, each after a short wait.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class Bude51Licht1 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        // boolAN changes an only after its wait, so the second check below still sees the old
        // value this frame, and one release starts just one coroutine.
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
        // 0.001 s is shorter than a frame, so the flag flips and Licht starts on a later frame,
        // not inside the Update that saw the key.
        yield return new WaitForSeconds((float) 0.001);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new WaitForSeconds((float) 0.001);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // Stops Licht at whatever step it has reached. The loop tests an only at its top, so
        // without this it would finish its pass and overwrite the LightOff set above.
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        // A pass is 32 steps of 0.1 s alternating LightOn and LightOff, which makes 16 on/off
        // cycles or 3.2 s. It ends on LightOff, so the next pass keeps the same rhythm.
        while (an)
        {
            // GetComponent runs on every step, so a Renderer must sit on this GameObject or the
            // assignment throws.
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
        }
    }

    public virtual void Main()
    {
        // Unity does not call a method named Main on its own, so this reset runs only if other
        // code calls it.
        an = false;
    }
}
