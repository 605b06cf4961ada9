/*
 * Toggles the renderer between LightOn and LightOff on each release of the V key; the flag flips
 * only after a short coroutine wait.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]

public class EVVIVANOledgondel : MonoBehaviour
{

    public Material LightOn;
    public Material LightOff;

    public bool an;

    void Update()
    {
        if (Input.GetKeyUp("v") && !an)
            StartCoroutine(boolAN());

        // Both checks see the same value of an in one frame, because it changes only after the
        // wait, so one release starts one coroutine.
        if (Input.GetKeyUp("v") && an)
            StartCoroutine(boolAUS());


    }
    public IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }

    public IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.001f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // This also ends the Licht loop, which keeps reapplying LightOn while an is true.
        StopAllCoroutines();
    }

    public IEnumerator Licht()
     {
            while (an)
            {
                yield return new WaitForSeconds(0.001f);
                this.GetComponent<Renderer>().material = LightOn;

            }
    }

    void Main()
    {
        an = false;
    }
}
