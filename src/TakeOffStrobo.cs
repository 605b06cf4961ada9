/*
 * Flickers this Light between white and black every 0.05 s at intensity 3 while Space is held, and
 * sets intensity to 0 on release.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TakeOffStrobo : MonoBehaviour
{
    public bool an;
    private Coroutine strobe;
    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.Space)) {
            GetComponent<Light>().intensity = 0;
            an = false;
        }
        if (Input.GetKeyDown(KeyCode.Space)) {
            an = true;
            // Stopping the previous coroutine first keeps only one flicker loop running per press.
            if (strobe != null) StopCoroutine(strobe);
            strobe = StartCoroutine(Farbwechsel());
        }
    }

    public virtual IEnumerator Farbwechsel()
    {
        // After release the loop finishes its current step and exits at the next check, leaving
        // intensity at 0.
        while (an) {
            GetComponent<Light>().intensity = 3;
            GetComponent<Light>().color = Color.white;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Light>().color = Color.black;
            yield return new WaitForSeconds(0.05f);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
