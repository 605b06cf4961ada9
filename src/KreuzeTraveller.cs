/*
 * Drives a HingeJoint motor from the keyboard: Update copies the static speed into the motor's
 * target velocity and then applies the start, power, manual and automatic controls. W and S move
 * the requested speed futspeed, which becomes the target speedsave while power is on, and speed
 * ramps toward that target each frame. The Automatik coroutine runs a timed speed cycle while J
 * keeps an true. Since speed, speedsave and motorpower2 are static, every instance shares them.
 */
using System;
using System.Collections;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

// ReSharper disable once CheckNamespace
[Serializable]
public class KreuzeTraveller : MonoBehaviour
{
    public float futspeed;
    [NonSerialized] public static float speedsave;
    [NonSerialized] public static float speed;
    public bool motorpower;
    [NonSerialized] public static bool motorpower2;
    public bool block;
    public int MotorStart = 0;
    public bool an;
    public int Automatik1;
    public int Vorbau;

    public virtual void Update()
    {
        {
            // The motor struct is copied out, changed and written back, because changing the copy
            // alone would not reach the joint.
            var motor = GetComponent<HingeJoint>().motor;
            motor.targetVelocity = speed;
            GetComponent<HingeJoint>().motor = motor;
        }

        // Left ctrl toggles MotorStart only while Vorbau is 0, and backspace toggles Vorbau only
        // while MotorStart is 0, so each can change only while the other is off.
        if (Input.GetKeyDown("left ctrl") && (Vorbau == 0))
            if (MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        if (Input.GetKeyDown("backspace") && (MotorStart == 0))
            if (Vorbau == 0)
                Vorbau = 1;
            else
                Vorbau = 0;
        if (Input.GetKeyDown("j") && (Automatik1 == 0) && (MotorStart == 1))
            Automatik1 = 1;
        if (Input.GetKeyDown("k") && (Automatik1 == 1) && (MotorStart == 1))
            Automatik1 = 0;
        if (Input.GetKeyDown(KeyCode.X) && (MotorStart == 1))
        {
            block = true;
            if (!motorpower)
            {
                motorpower = true;
                motorpower2 = true;
            }
            else
            {
                motorpower = false;
                motorpower2 = false;
            }
        }

        if (Input.GetKeyDown(KeyCode.X) && (MotorStart == 0))
        {
            block = false;
            motorpower = false;
            motorpower2 = false;
        }

        if (MotorStart == 0)
        {
            block = false;
            motorpower = false;
            motorpower2 = false;
        }

        if (Input.GetKey("j") && (MotorStart == 1))
        {
            an = true;
            StartCoroutine(Automatik());
        }

        // StopAllCoroutines also ends the Automatik run just started, so the cycle halts and
        // futspeed goes back to 6.
        if (Input.GetKey("k") || (MotorStart == 0))
        {
            an = false;
            StartCoroutine(Automatik());
            StopAllCoroutines();
            futspeed = 6;
        }

        if (Input.GetKey("w"))
            futspeed += 45 * Time.deltaTime;

        if (Input.GetKey("s") || (MotorStart == 0))
            futspeed -= 45 * Time.deltaTime;

        // Speed ramps toward speedsave at 7.2 per second going up and 7.55 going down; from 0 to
        // 130 takes about 18 s.
        if (!(speed >= speedsave))
            speed += 7.2f * Time.deltaTime;

        if (!(speed <= speedsave))
            speed -= 7.55f * Time.deltaTime;

        if (!(futspeed <= 138))
            futspeed = 138;

        if (!(futspeed >= 0))
            futspeed = 0;

        if (!(speed <= 138))
            speed = 138;

        {
            if (!(speed >= 0))
                speed = 0;
        }
        // While power is on, the requested speed stays at 6 or above.
        if (motorpower && !(futspeed > 6))
            futspeed = 6;
        if (motorpower && !Input.GetKey("d") && (MotorStart == 1))
            speedsave = futspeed;
        if (!motorpower)
            speedsave = 0;
        if (Input.GetKey("d") && (MotorStart == 1))
            speedsave = 6;
    }

    /// <summary>
    /// Each loop waits 13 s, requests 130, holds for 175 s, then stays at 6 for 30 s before
    /// repeating while an is true.
    /// </summary>
    public virtual IEnumerator Automatik()
    {
        while (an)
        {
            yield return new WaitForSeconds(13);
            futspeed = 130;

            yield return new WaitForSeconds(175);
            futspeed = 6;

            yield return new WaitForSeconds(15);
            futspeed = 6;

            yield return new WaitForSeconds(15);
            futspeed = 6;
        }
    }


    public virtual void Main()
    {
    }

    static KreuzeTraveller()
    {
    }
}
