/*
 * Handles on and off like the F6 light scripts but is bound to F5. Pressing F5 flips Strobo,
 * releasing F5 starts boolAN or boolAUS depending on an, and with Strobo at 1 holding Space shows
 * LichtAus until release. While on, Licht sets LichtAn every 0.1 s, so the light stays lit
 * steadily instead of blinking.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TakeOffGondelLicht7 : MonoBehaviour
{
    public Material LichtAn;
    public Material LichtAus;
    public int Strobo;
    public bool an;
    public virtual void Update()
    {
        if (Input.GetKeyDown("f5"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        if (Input.GetKeyUp("f5") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("f5") && an == true)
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
        // LichtAn first appears 0.1 s after turning on, and boolAUS ends this loop and puts back
        // LichtAus.
        while (an) {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
