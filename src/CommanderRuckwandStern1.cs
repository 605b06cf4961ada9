/*
 * Makes this object's renderer blink while a light flag is on. Update starts boolAN or boolAUS
 * depending on the static FahrpultCommanderKnopf8.fenster value or an F7 press. boolAN sets the
 * flag and starts the Licht loop. boolAUS clears the flag, shows LightOff and stops every
 * coroutine on this behaviour.
 */
using System.Collections;
using UnityEngine;
using UnityScript.Lang;


[System.Serializable]
public class CommanderRuckwandStern1 : MonoBehaviour
{
    public Material LightOn;
    public Material LightOff;
    public GameObject Lichtschalter;

    public bool an;

    public virtual void Update()
    {
        if (FahrpultCommanderKnopf8.fenster == 1 && !an || Input.GetKeyDown("f7") && !an) StartCoroutine(boolAN());
        if (FahrpultCommanderKnopf8.fenster == 0 && an || Input.GetKeyDown("f7") && an) StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(1e-06f);
        // Update starts boolAN every frame until the delayed flag is set, so later copies stop
        // here instead of running several Licht loops.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1e-06f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // This also stops Licht and any boolAN still waiting.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        while (an)
        {
            // Each pass lasts 10.125 s: seven blocks of 9 on and 8 off steps (7 × 17 × 0.075 s =
            // 8.925 s), then 8 fast flashes (16 × 0.075 s = 1.2 s).
            for (int block = 0; block < 7; block++)
            {
                for (int i = 0; i < 9; i++)
                {
                    GetComponent<Renderer>().material = LightOn;
                    yield return new WaitForSeconds(0.075f);
                }
                for (int i = 0; i < 8; i++)
                {
                    GetComponent<Renderer>().material = LightOff;
                    yield return new WaitForSeconds(0.075f);
                }
            }
            for (int i = 0; i < 8; i++)
            {
                GetComponent<Renderer>().material = LightOn;
                yield return new WaitForSeconds(0.075f);
                GetComponent<Renderer>().material = LightOff;
                yield return new WaitForSeconds(0.075f);
            }
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
