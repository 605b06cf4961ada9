/*
 * Blinks this renderer between LichtAn and LichtAus with the same F6 and Space handling as the
 * other F6 light scripts. Pressing F6 flips Strobo, and releasing F6 turns the blink on or off
 * through boolAN and boolAUS. With Strobo at 1, Space blanks the light while held, and releasing
 * it starts the blink again.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TakeOffPlatteMitte3 : MonoBehaviour
{
    public Material LichtAn;
    public Material LichtAus;
    public int Strobo;
    public bool an;
    public virtual void Update()
    {
        if (Input.GetKeyDown("f6"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        if (Input.GetKeyUp("f6") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("f6") && an == true)
            StartCoroutine(boolAUS());
        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1 && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1 && an)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds((float)0.00001);
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds((float)0.00001);
        an = false;
        GetComponent<Renderer>().material = LichtAus;
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        // The cycle sets An, Aus, An in 0.065 s steps, and the next cycle begins with An again.
        // The light therefore stays lit for two steps (0.13 s) and dark for one, the reverse of
        // TakeOffPlatteMitte1.
        while (an) {
            yield return new WaitForSeconds(0.065f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.065f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.065f);
            GetComponent<Renderer>().material = LichtAn;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
