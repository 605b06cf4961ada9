/*
 * Toggles this object's material each time the M key is released. Update picks boolAN or boolAUS
 * by an; boolAN sets an and starts Licht, which reapplies LightOn every 0.05 seconds while an
 * holds; boolAUS clears an, sets LightOff and stops all coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using Object = UnityEngine.Object;

[System.SerializableAttribute()]
public class Bude40Licht2 : MonoBehaviour
{
    public Material LightOn;
    public Material LightOff;
    public bool an = false;
    
    public void  Update()
    {
        if (Input.GetKeyUp("m") && !an) StartCoroutine(boolAN());
        if (Input.GetKeyUp("m") && an) StartCoroutine(boolAUS());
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
        // Stopping all coroutines ends Licht at once, instead of letting it run until its current
        // 0.05-second wait is over.
        StopAllCoroutines();
    }
    
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.05f);
        }

    }

    public virtual void Main()
    {
        an = false;
    }

}
