/*
 * Blinks this object's renderer between two materials while switched on. Update reads the static
 * FahrpultCommanderKnopf8.fenster value and the F7 key each frame. boolAN sets the flag an and
 * starts Licht, and boolAUS clears it, shows LightOff and stops every coroutine on this component.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class CommanderRuckwandStern9 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    public GameObject Lichtschalter;

    public bool an;

    public CommanderRuckwandStern9()
    {
    }

    public new void Update()
    {
        // This is tested first, so one F7 press while off only turns on, because an changes later,
        // inside the coroutine.
        if ((FahrpultCommanderKnopf8.fenster == 1 && !an) || (Input.GetKeyDown("f7") && !an))
        {
            StartCoroutine(boolAN());
        }

        if ((FahrpultCommanderKnopf8.fenster == 0 && an) || (Input.GetKeyDown("f7") && an))
        {
            StartCoroutine(boolAUS());
        }
    }

    public IEnumerator boolAN()
    {
        yield return new WaitForSeconds(1e-06f);
        // Update keeps seeing an as false during the wait, so several boolAN can be pending at
        // once; this check lets only one start Licht.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1e-06f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // Ends Licht and any boolAN still waiting.
        StopAllCoroutines();
    }

    public IEnumerator Licht()
    {
        // One pass is 142 waits of 0.075 s, about 10.65 s. The flag is only checked again after a
        // full pass.
        while (an)
        {
            for (int i = 0; i < 8; i++)
            {
                GetComponent<Renderer>().material = LightOff;
                yield return new WaitForSeconds(7.5E-02f);
            }

            for (int block = 0; block < 6; block++)
            {
                for (int i = 0; i < 9; i++)
                {
                    GetComponent<Renderer>().material = LightOn;
                    yield return new WaitForSeconds(7.5E-02f);
                }

                for (int i = 0; i < 9; i++)
                {
                    GetComponent<Renderer>().material = LightOff;
                    yield return new WaitForSeconds(7.5E-02f);
                }
            }

            for (int i = 0; i < 9; i++)
            {
                GetComponent<Renderer>().material = LightOn;
                yield return new WaitForSeconds(7.5E-02f);
            }

            for (int i = 0; i < 8; i++)
            {
                GetComponent<Renderer>().material = LightOff;
                yield return new WaitForSeconds(7.5E-02f);
                GetComponent<Renderer>().material = LightOn;
                yield return new WaitForSeconds(7.5E-02f);
            }

            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(7.5E-02f);
        }
    }

    public new void Main()
    {
        an = false;
    }
}
