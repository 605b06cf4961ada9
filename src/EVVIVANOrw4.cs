/*
 * Blinks this object between the LightOn and LightOff materials every 0.1 s while an is true,
 * toggled by releasing the v key. Each toggle runs as a coroutine that waits 0.001 s before
 * changing an. boolAUS then shows LightOff and stops all coroutines on this behaviour, which ends
 * the Licht loop.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOrw4 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        // Because an changes only after the coroutine's first wait, one release passes exactly one
        // of these two checks.
        if (Input.GetKeyUp("v") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("v") && an)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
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

    /// <summary>
    /// Starts on LightOn; EVVIVANOrw5 starts on LightOff, so the two blink in opposite phase.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
