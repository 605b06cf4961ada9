/*
 * Blinks this object's material while the J key has toggled it on. It is lit only in the last of
 * Licht's three 0.05-second steps: off, off, on. Update chooses boolAN or boolAUS by an; boolAN
 * sets an and starts Licht, and boolAUS clears an, sets LightOff and stops all coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using Object = UnityEngine.Object;

[System.SerializableAttribute()]
public class Bude40Licht5 : MonoBehaviour
{
    public Material LightOn;
    public Material LightOff;
    public bool an = false;
    
    public void  Update()
    {
        if (Input.GetKeyUp("j") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("j") && an) StartCoroutine(boolAUS());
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
        // This stop matters here: a Licht paused in its second wait would next apply LightOn over
        // the LightOff that was just set.
        StopAllCoroutines();
    }
    
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.05f);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
    
}
