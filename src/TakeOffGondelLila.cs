/*
 * Drives a hinge-jointed gondola from the keyboard. Each frame the hinge motor's target velocity
 * is set to minus the class-wide speed, after which keys adjust futspeed and speed steps toward
 * it. Left ctrl toggles MotorStart, x toggles Richtung while nearly stopped, and releasing c
 * toggles Parken, while holding it sets a crawl target of ±11. Richtung 0 keeps values in 0..115,
 * Richtung 1 in -115..0. Parking zeroes the motor while this object's y angle sits just above an
 * angle taken from Platte or Platte2.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffGondelLila : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// This is static: all instances of this class share it, and each instance's Update steps it
    /// every frame.
    /// </summary>
    [NonSerialized]
    public static float speed;

    public int Richtung;

    public int MotorStart;

    public int Parken;

    public GameObject Platte;

    public GameObject Platte2;

    public float Speed2;

    public float Speed3;

    public TakeOffGondelLila()
    {
        Speed3 = 1f;
    }

    static TakeOffGondelLila()
    {
    }

    public virtual void Update()
    {
        HingeJoint component;
        JointMotor motor;
        // Speed2 is Platte's y angle, minus Platte2's when Platte's is strictly between 180 and
        // 360.
        Speed2 = Platte.transform.eulerAngles.y;
        if (Platte.transform.eulerAngles.y > 180 && Platte.transform.eulerAngles.y < 360)
        {
            Speed2 -= Platte2.transform.eulerAngles.y;
        }

        component = GetComponent<HingeJoint>();
        motor = component.motor;
        // This uses speed from the previous frame's steps. The parking blocks below can replace it
        // with 0 for this frame only.
        motor.targetVelocity = -speed;
        component.motor = motor;
        if (Input.GetKeyDown("left ctrl"))
        {
            if (MotorStart == 0)
            {
                MotorStart = 1;
            }
            else
            {
                MotorStart = 0;
            }
        }

        // Because && binds before ||, a futspeed above 0.01 enters whatever MotorStart is.
        // useGravity then flips every frame the condition holds.
        if (futspeed > 0.01f || (futspeed < -0.01f && MotorStart == 1))
        {
            if (!GetComponent<Rigidbody>().useGravity)
            {
                GetComponent<Rigidbody>().useGravity = true;
            }
            else
            {
                GetComponent<Rigidbody>().useGravity = false;
            }
        }

        // With the motor off, gravity always ends the frame switched off.
        if (MotorStart == 0)
        {
            if (GetComponent<Rigidbody>().useGravity == true)
            {
                GetComponent<Rigidbody>().useGravity = false;
            }
        }

        if (Input.GetKeyUp("x"))
        {
            // Direction may only change while the magnitude of the target velocity is below 1.
            if (!(Mathf.Abs(GetComponent<HingeJoint>().motor.targetVelocity) >= 1))
            {
                if (Richtung == 0)
                {
                    Richtung = 1;
                }
                else
                {
                    Richtung = 0;
                }
            }
        }

        if (Input.GetKeyUp("c"))
        {
            if (Parken == 0)
            {
                Parken = 1;
            }
            else
            {
                Parken = 0;
            }
        }

        // Holding c sets the target to 11, or -11 in Richtung 1, on every frame it is down.
        // Releasing c toggles Parken above.
        if (Input.GetKey("c") && Richtung == 0)
        {
            futspeed = 11f;
        }

        if (Input.GetKey("c") && Richtung == 1)
        {
            futspeed = -11f;
        }

        if (Platte.transform.eulerAngles.y < 180 && Platte.transform.eulerAngles.y > 0 && Parken == 1)
        {
            // The band begins 0.1 and ends 2 degrees past Platte's angle, so it lies above that
            // angle rather than around it. Example: with Platte at 30, the stop band is 30.1 to
            // 32. futspeed < 12 lets the crawl target of 11 through but not faster forward
            // targets.
            if (transform.eulerAngles.y > 0.1f + Platte.transform.eulerAngles.y && transform.eulerAngles.y < 2 + Platte.transform.eulerAngles.y && futspeed < 12)
            {
                motor = component.motor;
                motor.targetVelocity = 0;
                component.motor = motor;
            }
        }

        if (Platte.transform.eulerAngles.y > 180 && Platte.transform.eulerAngles.y < 360 && Parken == 1)
        {
            // Example: with Platte2 at 1 degree, the band is -0.9 to 1. Since y angles read as
            // 0..360, this matches angles from 0 up to 1.
            if (transform.eulerAngles.y > 0.1f - Platte2.transform.eulerAngles.y && transform.eulerAngles.y < 2 - Platte2.transform.eulerAngles.y && futspeed < 12)
            {
                motor = component.motor;
                motor.targetVelocity = 0;
                component.motor = motor;
            }
        }

        // With the motor off, the target falls at 115 per second and the clamps below hold it at
        // 0. Speed sheds about 22 per second: 2 here plus 20 in the chase. From 115 that is
        // roughly 5.2 seconds.
        if (MotorStart == 0)
        {
            if (Richtung == 0)
            {
                futspeed -= 115 * Time.deltaTime;
            }
        }

        if (MotorStart == 0)
        {
            if (Richtung == 0)
            {
                speed -= 2 * Time.deltaTime;
            }
        }

        if (MotorStart == 0)
        {
            if (Richtung == 1)
            {
                futspeed += 115 * Time.deltaTime;
            }
        }

        if (MotorStart == 0)
        {
            if (Richtung == 1)
            {
                speed += 2 * Time.deltaTime;
            }
        }

        if (Input.GetKey("w") && Richtung == 0 && MotorStart == 1)
        {
            futspeed += 25 * Time.deltaTime;
        }

        // s adjusts the target with the motor on or off. w requires MotorStart 1.
        if (Input.GetKey("s"))
        {
            if (Richtung == 0)
            {
                futspeed -= 25 * Time.deltaTime;
            }
        }

        // Speed moves toward the target in fixed 20-per-second steps, so near it speed alternates
        // within one step.
        if (speed < futspeed && Richtung == 0)
        {
            speed += 20 * Time.deltaTime;
        }

        if (speed > futspeed && Richtung == 0)
        {
            speed -= 20 * Time.deltaTime;
        }

        // The clamps follow every Richtung 0 change this frame, so next frame's motor sees speed
        // within 0..115.
        if (futspeed > 115 && Richtung == 0)
        {
            futspeed = 115f;
        }

        if (futspeed < 0 && Richtung == 0)
        {
            futspeed = 0f;
        }

        if (speed > 115 && Richtung == 0)
        {
            speed = 115f;
        }

        if (speed < 0 && Richtung == 0)
        {
            speed = 0f;
        }

        if (Input.GetKey("w") && Richtung == 1 && MotorStart == 1)
        {
            futspeed -= 25 * Time.deltaTime;
        }

        if (Input.GetKey("s"))
        {
            if (Richtung == 1)
            {
                futspeed += 25 * Time.deltaTime;
            }
        }

        // In Richtung 1 the chase is 8 per second. With the motor off, speed climbs toward 0 at
        // about 10 per second.
        if (speed > futspeed && Richtung == 1)
        {
            speed -= 8 * Time.deltaTime;
        }

        if (speed < futspeed && Richtung == 1)
        {
            speed += 8 * Time.deltaTime;
        }

        if (futspeed < -115 && Richtung == 1)
        {
            futspeed = -115f;
        }

        if (futspeed > 0 && Richtung == 1)
        {
            futspeed = 0f;
        }

        if (speed < -115 && Richtung == 1)
        {
            speed = -115f;
        }

        if (speed > 0 && Richtung == 1)
        {
            speed = 0f;
        }
    }

    public virtual void Main()
    {
    }
}
