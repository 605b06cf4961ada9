/*
 * Pressing F4 toggles the flag an. Switching on starts a loop that keeps putting LightOn on this
 * object's Renderer. Switching off puts LightOff on and stops that loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ApresSkiXXLKasse1 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp("f4") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("f4") && an) StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        // Delaying the flip stops the second F4 check in Update, which runs in the same frame,
        // from seeing the new value and undoing it.
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // Without this, a Licht waiting out its 0.05 seconds would put LightOn back over LightOff.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
