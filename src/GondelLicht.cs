/*
 * Toggles a light's material on F9 release after a 0.2 second delay, with a coroutine reapplying
 * the on material every 0.1 seconds while the light is on.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class GondelLicht : MonoBehaviour
{
    public Material LightAn;
    public Material LightAus;
    public bool an;

    public virtual void Main()
    {
        an = false;
    }

    public virtual void Update()
    {
        if (Input.GetKeyUp("f9") && an == false)
        {
            StartCoroutine(boolAN());
        }
        // The flag changes only after the delay, so only one of these two branches runs per press.
        if (Input.GetKeyUp("f9") && an == true)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.2f);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.2f);
        an = false;
        GetComponent<Renderer>().material = LightAus;
        // Also stops the Licht loop, which could otherwise apply LightAn once more after its wait.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        while (an == true)
        {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightAn;
        }
    }
}
