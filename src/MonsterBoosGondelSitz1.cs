/*
 * Blinks this object's renderer between two materials while the flag is on, and each F3 release
 * toggles the flag. Update chooses a short delayed coroutine based on the flag. Switching on
 * starts the blink loop, and switching off shows the off material and stops every coroutine on
 * this behaviour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MonsterBoosGondelSitz1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material LightOn;
    public UnityEngine.Material LightOff;
    public bool an;
    
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyUp("f3") && !(an)) 
        {
            StartCoroutine(boolAN());
        }
        // The flag changes only after the wait, so one release starts just one of the two
        // coroutines.
        if (UnityEngine.Input.GetKeyUp("f3") && an) 
        {
            StartCoroutine(boolAUS());
        }
    }
    
    public virtual System.Collections.IEnumerator boolAN()
    {
        yield return new UnityEngine.WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }
    
    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new UnityEngine.WaitForSeconds(0.001f);
        an = false;
        GetComponent<UnityEngine.Renderer>().material = LightOff;
        StopAllCoroutines();
    }
    
    public virtual System.Collections.IEnumerator Licht()
    {
        while (an)
        {
            // Each half lasts 0.05 s, so one full blink cycle takes 0.1 s.
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LightOn;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LightOff;
        }
    }
    
    public virtual void Main()
    {
        an = false;
    }
}
