/*
 * Drives a hinge-jointed gondola from the keyboard. Each frame the hinge motor's target velocity
 * is set to minus the class-wide speed, then keys adjust a target, futspeed, and speed is stepped
 * toward it. Left ctrl toggles MotorStart, x toggles Richtung while nearly stopped, and releasing
 * c toggles Parken, while holding c sets a crawl target. Richtung 0 keeps both values in 0..115,
 * Richtung 1 in -115..0. With MotorStart 0 both decay toward 0. Parking zeroes the motor while
 * this object's y angle is within one degree of 90 past an angle taken from Platte or Platte2.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffGondelBlau : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// This is static, so one value is shared by every instance of this class. With several
    /// instances, each one's Update applies its own steps to it every frame.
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

    public TakeOffGondelBlau()
    {
        Speed3 = 1f;
    }

    static TakeOffGondelBlau()
    {
    }

    public virtual void Update()
    {
        HingeJoint component;
        JointMotor motor;
        // Speed2 starts as Platte's y angle and is reduced by Platte2's y angle when Platte's
        // angle lies strictly between 180 and 360.
        Speed2 = Platte.transform.eulerAngles.y;
        if (Platte.transform.eulerAngles.y > 180 && Platte.transform.eulerAngles.y < 360)
        {
            Speed2 -= Platte2.transform.eulerAngles.y;
        }

        component = GetComponent<HingeJoint>();
        motor = component.motor;
        // This uses speed as the previous frame left it, so the motor trails the changes below by
        // one frame. The parking checks further down can override it to 0 for this frame only.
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

        // && binds tighter than ||, so any futspeed above 0.01 enters whatever MotorStart is.
        // useGravity then flips on every frame in which the condition holds.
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

        // With the motor off, this turns gravity back off after any flip above, so every such
        // frame ends with it false.
        if (MotorStart == 0)
        {
            if (GetComponent<Rigidbody>().useGravity == true)
            {
                GetComponent<Rigidbody>().useGravity = false;
            }
        }

        if (Input.GetKeyUp("x"))
        {
            // Direction may only flip while the magnitude of the target velocity is below 1, so
            // motion in either direction blocks it.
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

        // Holding c replaces the target every frame with 11, or -11 in Richtung 1. Releasing c
        // toggles Parken above.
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
            // The test futspeed < 12 admits the crawl target of 11 but not faster forward targets.
            // Example: with Platte at 30 degrees, the motor stops while this object's y angle is
            // between 119 and 121.
            if (transform.eulerAngles.y > 89 + Platte.transform.eulerAngles.y && transform.eulerAngles.y < 91 + Platte.transform.eulerAngles.y && futspeed < 12)
            {
                motor = component.motor;
                motor.targetVelocity = 0;
                component.motor = motor;
            }
        }

        if (Platte.transform.eulerAngles.y > 180 && Platte.transform.eulerAngles.y < 360 && Parken == 1)
        {
            // Example: with Platte2 at 20 degrees, the stop band is 69 to 71 degrees.
            if (transform.eulerAngles.y > 89 - Platte2.transform.eulerAngles.y && transform.eulerAngles.y < 91 - Platte2.transform.eulerAngles.y && futspeed < 12)
            {
                motor = component.motor;
                motor.targetVelocity = 0;
                component.motor = motor;
            }
        }

        // With the motor off, the target falls at 115 per second and the clamps below hold it at
        // 0. From 115 it reaches 0 within one second. Speed meanwhile drops about 22 per second: 2
        // here plus 20 in the chase, taking roughly 5.2 seconds from 115.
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

        // s lowers the target even with the motor off, whereas w needs MotorStart 1.
        if (Input.GetKey("s"))
        {
            if (Richtung == 0)
            {
                futspeed -= 25 * Time.deltaTime;
            }
        }

        // Speed moves toward the target in fixed steps of 20 per second, so near the target it
        // alternates within one step of it.
        if (speed < futspeed && Richtung == 0)
        {
            speed += 20 * Time.deltaTime;
        }

        if (speed > futspeed && Richtung == 0)
        {
            speed -= 20 * Time.deltaTime;
        }

        // The clamps run after every Richtung 0 change this frame, so the next frame's motor gets
        // a speed in 0..115.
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

        // In Richtung 1 the chase rate is 8 per second. With the motor off, speed climbs toward 0
        // at about 10 per second: 2 above plus 8 here.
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
