/*
 * Drives a hinge joint's motor from a class-wide static speed that eases toward futspeed. The G
 * key toggles an automatic cycle. While an stays true, the coroutine waits 60 seconds, sets the
 * target to 9, waits 120 seconds, then sets it back to 0, and repeats.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DrehungRiesenrad : MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed;

    public int Automatik1;

    public bool an;

    public virtual void Update()
    {
        bool on = true;
        float targetVelocity = speed;
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKeyDown("g"))
        {
            if (Automatik1 == 0)
                Automatik1 = 1;
            else
                Automatik1 = 0;
        }
        if (futspeed > 0.01f || (!(futspeed >= -0.01f) && Automatik1 == 1))
            if (!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        if (Automatik1 == 0 && GetComponent<Rigidbody>().useGravity == on)
            GetComponent<Rigidbody>().useGravity = false;
        // These blocks act only on the frame G is pressed, after the toggle above has already
        // changed Automatik1. Each switch to automatic mode therefore starts one new coroutine.
        if (Input.GetKeyDown("g") && Automatik1 == 1)
        {
            an = true;
            StartCoroutine(Automatik());
        }
        if (Input.GetKeyDown("g") && Automatik1 == 0)
        {
            an = false;
            StartCoroutine(Automatik());
            StopAllCoroutines();
            futspeed = 0;
        }
        // Speed climbs at 2 per second and falls at 2.2, clamped to 0..9. For example, going from
        // 0 to 9 takes 4.5 seconds, and returning to 0 takes about 4.1.
        if (!(speed >= futspeed))
            speed += 2 * Time.deltaTime;
        if (!(speed <= futspeed))
            speed -= 2.2f * Time.deltaTime;
        if (!(futspeed <= 9))
            futspeed = 9;
        if (!(futspeed >= 0))
            futspeed = 0;
        if (!(speed <= 9))
            speed = 9;
        if (!(speed >= 0))
            speed = 0;
    }

    public virtual IEnumerator Automatik()
    {
        while (an)
        {
            yield return new WaitForSeconds(60);
            futspeed = 9;
            yield return new WaitForSeconds(120);
            futspeed = 0;
        }
    }

    public new virtual void Main()
    {
        an = false;
    }

    static DrehungRiesenrad()
    {
        speed = default;
    }
}
