/*
 * Flickers this object between the LightOn and LightOff materials while an is true, toggled by
 * releasing the m key. Each toggle waits 0.001 s in a coroutine before changing an. boolAUS then
 * shows LightOff and stops every coroutine here, which ends Licht.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOsterneflimmerlicht1 : MonoBehaviour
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
    /// Each pass waits 0.1 s, shows LightOn, waits 0.1 s and shows LightOff, so a cycle takes 0.2 s
    /// and starts dark.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
