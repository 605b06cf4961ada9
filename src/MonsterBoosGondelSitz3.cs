/*
 * Sets this object's renderer to the on material while the flag is on, and each F3 release toggles
 * the flag. Switching on starts a loop that reapplies the on material every 0.05 s. Switching off
 * shows the off material and stops every coroutine on this behaviour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MonsterBoosGondelSitz3 : UnityEngine.MonoBehaviour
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
        StopAllCoroutines();
    }
    
    public virtual System.Collections.IEnumerator Licht()
    {
        while (an)
        {
            // The loop never switches back to the off material, so the object stays lit until it
            // is turned off.
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LightOn;
        }
    }
    
    public virtual void Main()
    {
        an = false;
    }
}
