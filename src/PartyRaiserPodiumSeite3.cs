/*
 * Cycles this object's renderer through four light materials while a toggle is on, and shows
 * LightOff when the toggle is switched off. F4 flips the toggle through two short coroutines that
 * change an only after a wait. This keeps the two F4 checks in Update from both firing on the same
 * press. Turning on starts the endless Licht sequence. Turning off shows LightOff and stops every
 * coroutine on this component, which ends Licht at whatever step it had reached.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PartyRaiserPodiumSeite3 : MonoBehaviour
{
    /// <summary>
    /// LightOn1 is the base look that most steps show. LightOn2, LightOn3 and LightOn4 are the
    /// accents that each section of the pattern inserts. All five materials must be assigned, and
    /// the object needs a Renderer.
    /// </summary>
    public Material LightOn1;
    public Material LightOn2;
    public Material LightOn3;
    public Material LightOn4;
    public Material LightOff;
    /// <summary>
    /// True while the light sequence is meant to run. Update reads it to choose which coroutine an
    /// F4 press starts, and Licht tests it before each full pass.
    /// </summary>
    public bool an;

    public void Update()
    {
        // Both lines read an in the same frame, and neither coroutine changes an before its wait
        // ends. One press therefore starts exactly one coroutine. For example, with an false, the
        // first line starts boolAN, and the second line still sees false, so boolAUS does not
        // start.
        if (Input.GetKeyDown("f4") && an == false) StartCoroutine(boolAN());
        if (Input.GetKeyDown("f4") && an == true) StartCoroutine(boolAUS());
    }

    IEnumerator boolAN()
    {
        // WaitForSeconds lasts at least until a later frame, so this tiny delay moves the change
        // of an out of the current Update.
        yield return new WaitForSeconds(0.000001f);
        an = true;
        // Licht runs as its own coroutine, so it keeps going after boolAN returns, until boolAUS
        // stops it.
        StartCoroutine(Licht());
    }

    IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.000001f);
        // Setting an to false lets the next F4 press in Update start boolAN again.
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // This stops every coroutine started on this MonoBehaviour, Licht included. The material
        // stays LightOff because Licht cannot run another step.
        StopAllCoroutines();
    }

    /// <summary>
    /// Each pass of the loop plays four sections and lasts 10.8 seconds: 2.4 s, 2.1 s and 2.7 s of
    /// 0.1 s steps, then 3.6 s of 0.2 s steps. an is checked only before a new pass begins.
    /// </summary>
    IEnumerator Licht()
    {
        while (an)
        {
            // First section: the pattern LightOn1, LightOn1, LightOn2 repeats eight times, giving
            // 24 steps of 0.1 s.
            GetComponent<Renderer>().material = LightOn1;
            // Each yield hands control back for the wait, so a stop from boolAUS can land after
            // any step.
            yield return new WaitForSeconds(.1f);
            // Two LightOn1 steps in a row give 0.2 s of the base look before each accent.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.1f);

            // Second section: LightOn1, LightOn1, LightOn3 repeats seven times, giving 21 steps of
            // 0.1 s, so the accent changes from LightOn2 to LightOn3.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.1f);

            // Third section: LightOn1, LightOn1, LightOn4 repeats nine times, giving 27 steps of
            // 0.1 s.
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn1;
            yield return new WaitForSeconds(.1f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.1f);
            // Last section: the three accents cycle LightOn2, LightOn3, LightOn4 six times with no
            // base material between them. These are 18 steps held 0.2 s each, so the section runs
            // slower.
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn2;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn3;
            yield return new WaitForSeconds(.2f);
            GetComponent<Renderer>().material = LightOn4;
            // After this final wait, control goes back to the while test. If an is still true, the
            // pass restarts with the first section.
            yield return new WaitForSeconds(.2f);


        }
    }

}
