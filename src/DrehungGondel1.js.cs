/*
 * Drives a hinge joint's motor from a speed value that eases toward a target, futspeed, once per
 * frame. The P key toggles an automatic mode that keeps the target at 10 through a coroutine.
 * Update writes the motor before it changes speed, so each frame applies the speed left by the
 * previous frame. Turning the mode off stops the coroutine and zeros the target, and speed then
 * falls back to 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DrehungGondel : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// Static, so every DrehungGondel instance shares one speed, and the motor receives its
    /// negation.
    /// </summary>
    [NonSerialized]
    public static float speed;

    public int Automatik1;

    public bool an;

    private Coroutine automatikRoutine;

    public virtual void Update()
    {
        bool on = true;
        float targetVelocity = -speed;
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKeyDown("p"))
        {
            if (Automatik1 == 0)
                Automatik1 = 1;
            else
                Automatik1 = 0;
        }
        // While the target is above 0.01, useGravity flips on every frame that this runs.
        if (futspeed > 0.01f || (!(futspeed >= -0.01f) && Automatik1 == 1))
            if (!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        // In manual mode this undoes any flip made above, leaving gravity off.
        if (Automatik1 == 0 && GetComponent<Rigidbody>().useGravity == on)
            GetComponent<Rigidbody>().useGravity = false;
        if (Automatik1 == 1)
        {
            an = true;
            // One coroutine runs while enabled; it sets futspeed to 10
            // every 5 seconds.
            if (automatikRoutine == null)
                automatikRoutine = StartCoroutine(Automatik());
        }
        if (Automatik1 == 0)
        {
            an = false;
            StartCoroutine(Automatik());
            StopAllCoroutines();
            automatikRoutine = null;
            futspeed = 0;
        }
        // Speed rises at 0.2 per second and falls at 0.4. For example, going from 0 to 10 takes
        // about 50 seconds, and coming back down takes about 25.
        if (!(speed >= futspeed))
            speed += 0.2f * Time.deltaTime;
        if (!(speed <= futspeed))
            speed -= 0.4f * Time.deltaTime;
        if (!(futspeed <= 55))
            futspeed = 55;
        if (!(futspeed >= 0))
            futspeed = 0;
        if (!(speed <= 55))
            speed = 55;
        if (!(speed >= 0))
            speed = 0;
    }

    public virtual IEnumerator Automatik()
    {
        while (an)
        {
            futspeed = 10;
            yield return new WaitForSeconds(5);
        }
    }

    public new virtual void Main()
    {
        an = false;
    }

    /// <summary>
    /// Clearing the handle lets Update start a fresh coroutine the next time it runs in automatic
    /// mode.
    /// </summary>
    private void OnDisable()
    {
        if (automatikRoutine != null)
            StopCoroutine(automatikRoutine);
        automatikRoutine = null;
    }

    static DrehungGondel()
    {
        speed = default;
    }
}
