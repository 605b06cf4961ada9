/*
 * Button 3 or F5 flips an through short delayed coroutines, which blink this object's material
 * while on; turning off restores LightOff and stops all coroutines on this component.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class CommanderGondelHinten2 : MonoBehaviour
{
    public virtual void Update()
    {
        if (CommanderFahrpultKnopf3.fenster == 1 && !an || Input.GetKeyDown("f5") && !an)
        {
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
        // Update may queue several boolAN runs before an becomes true; only the first gets past
        // this guard and starts Licht.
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
        // In each 0.3 s cycle the light is lit only in the middle 0.1 s slot.
        while (an)
        {
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LightOn;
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
