/*
 * Blinks this object's material while the J key has toggled it on. Update starts boolAN or boolAUS
 * depending on an. Licht cycles through three 0.05-second steps, LightOn and then LightOff twice,
 * so the object is lit one step in three over a 0.15-second cycle. boolAUS clears an, sets
 * LightOff and stops all coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using Object = UnityEngine.Object;

[System.SerializableAttribute()]
public class Bude40Licht3 : MonoBehaviour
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
        StopAllCoroutines();
    }
    
    public virtual IEnumerator Licht()
    {
        // an is tested only once per three-step cycle, so clearing the flag alone would let the
        // current cycle finish.
        while (an)
        {
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.05f);
        }
    
    }

    public virtual void Main()
    {
        an = false;
    }
    
}
