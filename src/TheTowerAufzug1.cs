/*
 * Blinks this object's renderer while the flag an is on, and each release of J toggles it;
 * BudeLichtInnen reacts to the same key. boolAN sets the flag after a short wait and starts Licht,
 * and boolAUS clears it, shows LightOff and stops all coroutines here.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class TheTowerAufzug1 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyUp("j") && !an)
        {
            StartCoroutine(boolAN());
        }
        if (Input.GetKeyUp("j") && an)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual System.Collections.IEnumerator boolAN()
    {
        yield return new WaitForSeconds((float) 0.001);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new WaitForSeconds((float) 0.001);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        // Each pass shows LightOn for 0.1 s, then LightOff for two 0.1 s steps. The light is
        // therefore lit for one third of each 0.3 s cycle.
        while (an)
        {
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds((float) 0.1);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
