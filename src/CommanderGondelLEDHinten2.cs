/*
 * Runs a two-part LED pattern on this object's material while an is true, switched by dashboard
 * button 3 or F5 through delayed coroutines. Switching off waits 0.1 s before setting LightOff and
 * stopping every coroutine here, which also ends Licht wherever it is in the pattern.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CommanderGondelLEDHinten2 : MonoBehaviour
{
    public virtual void Update()
    {
        if (CommanderFahrpultKnopf3.fenster == 1 && !an || Input.GetKeyDown("f5") && !an)
        {
            StartCoroutine(boolAN());
        }

        if (CommanderFahrpultKnopf3.fenster == 0 && an || Input.GetKeyDown("f5") && an)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.00001f);
        // Update keeps starting boolAN until an flips, so this guard lets only one Licht loop
        // begin.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        // The 0.1 s wait leaves an true for several frames, so more boolAUS runs may be queued;
        // the first to finish stops the rest.
        yield return new WaitForSeconds(0.1f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        while (an)
        {
            // A full cycle is 14.9 s: 8 s lit, 0.9 s of alternating blinks, 5 s lit, then 1.0 s of
            // blinks ending dark.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(8);
            // Nine 0.1 s steps from here, off first and off last, give four short flashes.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            // This 5 s stretch and the following 0.1 s step are both lit, so the light stays on
            // for 5.1 s without a break.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(5);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            // Nine more 0.1 s steps follow, off first and off last, so the cycle ends dark before
            // restarting.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
        }
    }

    public virtual void Main()
    {
        an = false;
    }

    public Material LightOn;
    public Material LightOff;
    public GameObject Lichtschalter;
    public bool an;
}
