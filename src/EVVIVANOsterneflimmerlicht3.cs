/*
 * Shows the LightOn material on this object while an is true, toggled by releasing the m key. Each
 * toggle waits 0.001 s in a coroutine before changing an, and boolAUS shows LightOff and stops all
 * coroutines here.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOsterneflimmerlicht3 : MonoBehaviour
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
    /// Only ever sets LightOn, so after the first 0.1 s the object stays lit until boolAUS shows
    /// LightOff.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
