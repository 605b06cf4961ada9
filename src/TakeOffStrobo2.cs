/*
 * Like TakeOffStrobo, this flickers the Light while Space is held and sets intensity to 0 on
 * release. Each 0.15 s cycle shows black for 0.05 s, then white for 0.1 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TakeOffStrobo2 : MonoBehaviour
{
    public bool an;
    private Coroutine flashRoutine;
    public virtual void Update()
    {
        if (Input.GetKeyUp(KeyCode.Space)) {
            GetComponent<Light>().intensity = 0;
            an = false;
        }
        if (Input.GetKeyDown(KeyCode.Space)) {
            an = true;
            // A new press replaces any running loop, so rapid presses do not stack flicker cycles.
            if (flashRoutine != null) {
                StopCoroutine(flashRoutine);
            }
            flashRoutine = StartCoroutine(Farbwechsel());
        }
    }

    public virtual IEnumerator Farbwechsel()
    {
        while (an) {
            GetComponent<Light>().intensity = 3;
            GetComponent<Light>().color = Color.black;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Light>().color = Color.white;
            yield return new WaitForSeconds(0.1f);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
