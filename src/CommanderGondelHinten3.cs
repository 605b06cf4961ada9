/*
 * Blinks this object's material while an is true, with button 3 or F5 switching an through delayed
 * coroutines. The off coroutine sets LightOff and stops every coroutine on this component.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CommanderGondelHinten3 : MonoBehaviour
{
    public virtual void Update()
    {
        if (CommanderFahrpultKnopf3.fenster == 1 && !an || Input.GetKeyDown("f5") && !an)
        {
            StartCoroutine(boolAN());
        }

        if (CommanderFahrpultKnopf3.fenster == 0 && an || Input.GetKeyDown("f5") && an)
        {
            // While fenster stays 0 and an is still true, this queues a boolAUS each frame; the
            // first to finish stops the rest.
            StartCoroutine(boolAUS());
        }
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.00001f);
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.00001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // Each 0.3 s cycle keeps the light dark for two slots and lit in the last 0.1 s.
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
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

    public Material LightOn;
    public Material LightOff;
    public GameObject Lichtschalter;
    public bool an;
}
