/*
 * Blinks this object's renderer, toggled by releasing J. boolAN sets an and starts Licht. boolAUS
 * clears an, shows LightOff and stops all coroutines on this component.
 */
using UnityEngine;
[System.Serializable]
public class TheTowerAufzug2 : MonoBehaviour
{
    public Material LightOn;
    public Material LightOff;
    public bool an;
    public virtual void Update()
    {
        // The flag changes only after the short wait, which ends in a later frame. Both checks
        // therefore see the same value, and one release runs just one branch.
        if (Input.GetKeyUp("j"))
            if (!an)
                StartCoroutine(boolAN());
        if (Input.GetKeyUp("j"))
            if (an)
                StartCoroutine(boolAUS());
    }

    public virtual System.Collections.IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.001F);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001F);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        // Each 0.3-second cycle shows LightOn only in the middle 0.1 seconds.
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1F);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1F);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1F);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
