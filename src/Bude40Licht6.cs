/*
 * Blinks the object by swapping its Renderer material on each 'm' release, with the shared flag an
 * choosing the direction. boolAN sets the flag and starts Licht; boolAUS clears it, shows LightOff
 * and stops every coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Bude40Licht6 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public bool an;

    // One character per 0.1 s step: '1' shows LightOn, '0' shows LightOff.
    private const string pattern =
        "100100100100100100100100" +
        "00" +
        "100100100100100100100" +
        "1111" +
        "000" +
        "111000111000111000111000111000111000111000";

    public virtual void Update()
    {
        if (Input.GetKeyUp("m") && !an)
        {
            StartCoroutine(boolAN());
        }
        // The flag changes only after the coroutine's delay, so one key release never runs both
        // branches in the same frame.
        if (Input.GetKeyUp("m") && an)
        {
            StartCoroutine(boolAUS());
        }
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
        // This also stops Licht mid-pattern; otherwise the light would keep blinking until the
        // current pass ends.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // The flag is checked only between full passes of the 96-step pattern, about 9.6 s each.
        while (an)
        {
            foreach (char step in pattern)
            {
                GetComponent<Renderer>().material = step == '1' ? LightOn : LightOff;
                yield return new WaitForSeconds(0.1f);
            }
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
