/*
 * Cycles this object's renderer through four materials, toggled by releasing M. boolAN sets an and
 * starts Licht. boolAUS clears an, shows LightOff and stops all coroutines on this component.
 */
using UnityEngine;
[System.Serializable]
public class TheTowerFarbwechsel1 : MonoBehaviour
{
    public Material LightOn1;
    public Material LightOn2;
    public Material LightOn3;
    public Material LightOn4;
    public Material LightOff;
    public bool an;
    public virtual void Update()
    {
        // Since an flips only after the wait, both checks in one frame read the old value, so a
        // release triggers one branch.
        if (Input.GetKeyUp("m"))
            if (!an)
                StartCoroutine(boolAN());
        if (Input.GetKeyUp("m"))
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
        // Licht tests an only at the top of its loop, so without this stop it could overwrite
        // LightOff for up to one more cycle.
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        // One pass shows LightOn1 to LightOn4 in order, 0.1 seconds each, so 0.4 seconds per
        // cycle.
        while (an)
        {
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(0.1F);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(0.1F);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(0.1F);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(0.1F);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
