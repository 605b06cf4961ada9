using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

/// <summary>
/// Like EVVIVANOsterneflimmerlicht1 but with LightOff and LightOn swapped, so the two run in opposite
/// phase.
/// </summary>
[Serializable]
public class EVVIVANOsterneflimmerlicht2 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp("m") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("m") && an)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        // Deferring an to a later frame lets only one key-up branch fire per release.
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
    /// After 0.1 s it shows LightOff and then LightOn, opposite to EVVIVANOsterneflimmerlicht1.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
