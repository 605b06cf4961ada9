/*
 * Blinks this object's material while the flag an is true, with dashboard button 3 or F5 switching
 * it through short delayed coroutines. The off path stops every coroutine on this component, which
 * ends the blink loop.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CommanderGondelHinten1 : MonoBehaviour
{
    public virtual void Update()
    {
        if (CommanderFahrpultKnopf3.fenster == 1 && !an || Input.GetKeyDown("f5") && !an)
        {
            // While button 3 stays on, this fires every frame until the delay passes and an flips,
            // so boolAN checks an again to start only one Licht loop.
            StartCoroutine(boolAN());
        }

        if (CommanderFahrpultKnopf3.fenster == 0 && an || Input.GetKeyDown("f5") && an)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.000001f);
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.000001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // Each 0.3 s cycle is lit for the first 0.1 s and dark for the other two slots.
        while (an)
        {
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOff;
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
