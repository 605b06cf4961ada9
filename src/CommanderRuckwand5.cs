/*
 * Blinks this object's renderer between LightOn and LightOff in a fixed repeating pattern while
 * FahrpultCommanderKnopf8.fenster is 1 or after F7 is pressed, and leaves LightOff when stopped.
 * Update starts delayed on or off coroutines, boolAN launches the Licht loop, and boolAUS sets
 * LightOff and halts every coroutine on this behaviour.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class CommanderRuckwand5 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public GameObject Lichtschalter;

    public bool an;

    public virtual void Update()
    {
        if (FahrpultCommanderKnopf8.fenster == 1 && !an || Input.GetKeyDown("f7") && !an)
            StartCoroutine(boolAN());
        if (FahrpultCommanderKnopf8.fenster == 0 && an || Input.GetKeyDown("f7") && an)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(1E-06f);
        // Update can start boolAN on several frames before an becomes true, so this check keeps
        // only one Licht loop running.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1E-06f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // This also ends the running Licht loop.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // One pass is 36 + 42 + 16 = 94 material swaps at 0.075 s each, about 7 seconds, repeated
        // until an is false.
        while (an)
        {
            for (int i = 0; i < 12; i++)
            {
                yield return Schalten(LightOff);
                yield return Schalten(LightOn);
                yield return Schalten(LightOff);
            }
            for (int i = 0; i < 7; i++)
            {
                yield return Schalten(LightOff);
                for (int j = 0; j < 4; j++)
                    yield return Schalten(LightOn);
                yield return Schalten(LightOff);
            }
            for (int i = 0; i < 8; i++)
            {
                yield return Schalten(LightOn);
                yield return Schalten(LightOff);
            }
        }
    }

    private WaitForSeconds Schalten(Material material)
    {
        GetComponent<Renderer>().material = material;
        return new WaitForSeconds(0.075f);
    }

    public virtual void Main()
    {
        an = false;
    }
}
