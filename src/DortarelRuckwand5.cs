/*
 * Toggles a blinking light with the keypad 9 key: while on, the renderer alternates between the
 * two materials every 0.1 seconds, and switching off leaves LightOff.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DortarelRuckwand5 : MonoBehaviour
{
    public Material LightOn;
    public Material LightOff;
    public bool an;
    
    public virtual void Update()
    {
        // Only one branch runs per key release, because an changes only after the short wait
        // inside the started coroutine.
        if ((Input.GetKeyUp("[9]") && !an)) StartCoroutine(boolAN());
        if ((Input.GetKeyUp("[9]") && an)) StartCoroutine(boolAUS());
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
        // Stops the Licht loop mid-wait so it cannot put LightOn back after LightOff is set.
        StopAllCoroutines();
    }
    
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual void Main()
    {
        an = false;
    }
}
