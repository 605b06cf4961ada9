using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

/// <summary>
/// Counterpart of EVVIVANOrw4 with the phase swapped; the same v key toggles it.
/// </summary>
[Serializable]
public class EVVIVANOrw5 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        // an changes a frame later, so only one of these two checks passes per key release.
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
    /// Starts on LightOff so it stays opposite to EVVIVANOrw4 while both start together.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
