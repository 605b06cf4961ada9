/*
 * Flashes this object's Renderer in a fixed pattern by swapping the LightOn and LightOff
 * materials. Each frame Update reads the target velocity of the HingeJoint motor on Platte. The m
 * key flips the Strobo mode when pressed and starts or stops the flashing when released. While
 * Strobo is 1, the flashing also starts by itself below speed 65 and stops above it. Starting and
 * stopping both go through coroutines that wait 0.2 s: boolAN sets an and launches the Licht loop,
 * and boolAUS clears an, shows LightOff and stops every coroutine on this behaviour.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOrw3 : MonoBehaviour
{
    public Material LightOn;

    public Material LightOff;

    /// <summary>
    /// Mode flag, 0 or 1, flipped on each m key press; only at 1 does the speed check in Update
    /// start or stop the flashing.
    /// </summary>
    public int Strobo;

    public bool an;

    public GameObject Platte;

    public int Speed;

    /// <summary>
    /// Set when Update asks for an automatic start, so the start is not asked for again on every
    /// frame of the 0.2 s wait before boolAN sets an.
    /// </summary>
    private bool anPending;

    public virtual void Update()
    {
        // Truncated to int; Platte must carry a HingeJoint, or this line throws on every frame.
        Speed = (int)Platte.GetComponent<HingeJoint>().motor.targetVelocity;
        if (Input.GetKeyDown("m"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        // Both key-up checks see the same an, because each coroutine changes it only after its
        // first wait, so one release runs exactly one of them.
        if (Input.GetKeyUp("m") && !an)
            StartCoroutine(boolAN());
        if (Input.GetKeyUp("m") && an)
            StartCoroutine(boolAUS());
        // Example: with Strobo 1 and speed 40, the first frame sets anPending and starts boolAN,
        // and about 0.2 s later an becomes true and this check stops passing. At exactly 65,
        // neither this check nor the stop check passes.
        if (Speed < 65 && Strobo == 1 && !an && !anPending)
        {
            anPending = true;
            StartCoroutine(boolAN());
        }
        // This can pass on several frames before boolAUS clears an 0.2 s later; the first boolAUS
        // to finish calls StopAllCoroutines, which halts the rest.
        if (Speed > 65 && Strobo == 1 && an)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.2f);
        anPending = false;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.2f);
        an = false;
        GetComponent<Renderer>().material = LightOff;
        // Reset here because StopAllCoroutines below can cancel a waiting boolAN before it clears
        // anPending, which would block every later automatic start.
        anPending = false;
        // Halts Licht and any waiting boolAN or boolAUS on this behaviour, including this one,
        // which has no steps left anyway.
        StopAllCoroutines();
    }

    /// <summary>
    /// Each step waits 0.075 s and then sets one material, 54 steps per pass, so a pass lasts 4.05
    /// s; an is checked only between passes.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            yield return new WaitForSeconds(0.075f);
            // The first 18 steps form six groups of one lit step and two dark steps: 75 ms on, 150
            // ms off.
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            // From here come two dark steps, then six pairs of lit steps (150 ms on), each
            // followed by four dark steps except the last pair, which gets two before the loop
            // restarts.
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
            GetComponent<Renderer>().material = LightOff;
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
