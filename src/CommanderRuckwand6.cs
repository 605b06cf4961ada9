/*
 * Blinks this object's material through a fixed on/off pattern. Update starts boolAN when
 * FahrpultCommanderKnopf8.fenster is 1 or F7 is pressed while off, and starts boolAUS when fenster
 * is 0 or F7 is pressed while on. boolAN sets an and runs Licht, and boolAUS restores LightOff and
 * stops every coroutine.
 */
using System;
using UnityEngine;

[Serializable]
public class CommanderRuckwand6 : MonoBehaviour
{
    private const float BlinkStep = 0.075f;

    // '1' = LightOn, '0' = LightOff; one step per BlinkStep seconds
    private const string BlinkPattern =
        "001001001001001001001001001001001001"
        + "1"
        + "000011000011000011000011000011000011"
        + "00"
        + "10101010101010";

    public Material LightOn;

    public Material LightOff;

    public GameObject Lichtschalter;

    public bool an;

    public virtual void Update()
    {
        if ((FahrpultCommanderKnopf8.fenster == 1 && !an) || (Input.GetKeyDown("f7") && !an))
            StartCoroutine(boolAN());
        if ((FahrpultCommanderKnopf8.fenster == 0 && an) || (Input.GetKeyDown("f7") && an))
            StartCoroutine(boolAUS());
    }

    public virtual System.Collections.IEnumerator boolAN()
    {
        yield return new WaitForSeconds(1e-06f);
        // Update may queue several boolAN calls before the short wait sets an, and this check
        // keeps Licht from running twice.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1e-06f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        while (an)
        {
            // The 89 steps of 0.075 s make one cycle of about 6.7 s, and the while loop checks an
            // only between cycles.
            for (int i = 0; i < BlinkPattern.Length; i++)
            {
                GetComponent<Renderer>().material = BlinkPattern[i] == '1' ? LightOn : LightOff;
                yield return new WaitForSeconds(BlinkStep);
            }
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
