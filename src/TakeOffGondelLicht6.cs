/*
 * Switches this renderer between the LichtAn and LichtAus materials in a fixed blink sequence.
 * Releasing F6 turns the sequence on or off, and pressing F6 flips Strobo. While Strobo is 1,
 * holding Space blanks the light and releasing it restarts the sequence. Turning on goes through
 * boolAN, which sets an and then starts Licht. Turning off goes through boolAUS, which clears an,
 * shows LichtAus and stops every coroutine on this component, Licht included.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TakeOffGondelLicht6 : MonoBehaviour
{
    public Material LichtAn;
    public Material LichtAus;
    /// <summary>
    /// Strobo is a 0/1 mode flag that flips on each F6 press and gates the Space handling below.
    /// </summary>
    public int Strobo;
    /// <summary>
    /// Only the coroutines set or clear an, one frame or more after the key event, never Update
    /// itself.
    /// </summary>
    public bool an;
    public virtual void Update()
    {
        if (Input.GetKeyDown("f6"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        // Both key-up checks read an in the same frame, and boolAN and boolAUS change it only
        // after their short wait, so exactly one of them fires per F6 release.
        if (Input.GetKeyUp("f6") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("f6") && an == true)
            StartCoroutine(boolAUS());
        // With Strobo at 1, Space down switches off and Space up switches back on, so the light
        // stays dark while Space is held. One F6 press flips Strobo on key down and the on/off
        // state on key up.
        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1 && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1 && an)
            StartCoroutine(boolAUS());
    }

    /// <summary>
    /// The tiny wait pushes the change to a later frame. an is set before Licht starts so that
    /// Licht's while check passes on entry.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds((float)0.00001);
        an = true;
        StartCoroutine(Licht());
    }

    /// <summary>
    /// StopAllCoroutines halts Licht partway through a cycle, so the LichtAus set just before it is
    /// the material left showing.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds((float)0.00001);
        an = false;
        GetComponent<Renderer>().material = LichtAus;
        StopAllCoroutines();
    }

    /// <summary>
    /// One cycle takes about 4.3 s, and an is checked only at its top. First come 18 steps of 0.1 s
    /// (1.8 s) repeating Aus, Aus, An. Then 19 steps of 0.05 s (0.95 s) repeat the same pattern,
    /// ending on An. After that LichtAn is held for 1 s, and 11 steps of 0.05 s (0.55 s) of mixed
    /// blinks end on Aus. Because the loop only ends between cycles, stopping it partway relies on
    /// boolAUS.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an) {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            // This is the only one-second wait, and it keeps the LichtAn set by the two steps
            // before it.
            yield return new WaitForSeconds(1);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Resets an to false when called; Update does not call it.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
