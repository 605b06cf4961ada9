/*
 * Uses the same F3 toggle as MonsterBoosGondelSitz1, but its blink loop shows the off material
 * first and then the on material. Switching on starts the loop, and switching off shows the off
 * material and stops every coroutine here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MonsterBoosGondelSitz2 : UnityEngine.MonoBehaviour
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
        // This also halts the blink loop, which would otherwise finish its current pass and could
        // leave the on material showing.
        StopAllCoroutines();
    }
    
    public virtual System.Collections.IEnumerator Licht()
    {
        while (an)
        {
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LightOff;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LightOn;
        }
    }
    
    public virtual void Main()
    {
        an = false;
    }
}
