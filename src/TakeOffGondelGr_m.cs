/*
 * Drives a hinge-jointed gondola from the keyboard. Each frame the motor's target velocity is set
 * to minus the class-wide speed, then keys adjust futspeed and speed chases it. Left ctrl toggles
 * MotorStart, x toggles Richtung while nearly stopped, and releasing c toggles Parken, while
 * holding c sets a crawl target of ±11. Richtung 0 keeps values in 0..115, Richtung 1 in -115..0.
 * Parking depends on the y angle of the Rot object.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffGondelGrüm : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// This is static, so every instance of this class shares one speed, and each instance's Update
    /// steps it every frame.
    /// </summary>
    [NonSerialized]
    public static float speed;

    public int Richtung;

    public int MotorStart;

    public int Parken;

    public GameObject Platte;

    public GameObject Rot;

    public GameObject Platte2;

    public float Speed2;

    public float Speed3;

    public TakeOffGondelGrüm()
    {
        Speed3 = 1f;
    }

    static TakeOffGondelGrüm()
    {
    }

    public virtual void Update()
    {
        HingeJoint component;
        JointMotor motor;
        // Speed2 is Platte's y angle, less Platte2's y angle when Platte's lies strictly between
        // 180 and 360.
        Speed2 = Platte.transform.eulerAngles.y;
        if (Platte.transform.eulerAngles.y > 180 && Platte.transform.eulerAngles.y < 360)
        {
            Speed2 -= Platte2.transform.eulerAngles.y;
        }

        component = GetComponent<HingeJoint>();
        motor = component.motor;
        // This applies the speed left by the previous frame. The parking block below may zero the
        // target for the current frame only.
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

        // && binds before ||, so a futspeed above 0.01 enters regardless of MotorStart. Inside,
        // useGravity flips each frame.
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

        // When the motor is off, gravity ends every frame switched off, whatever the flip above
        // did.
        if (MotorStart == 0)
        {
            if (GetComponent<Rigidbody>().useGravity == true)
            {
                GetComponent<Rigidbody>().useGravity = false;
            }
        }

        if (Input.GetKeyUp("x"))
        {
            // Direction can only change while the magnitude of targetVelocity is below 1.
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

        // While c is held, the target is forced to 11, or -11 in Richtung 1, every frame.
        if (Input.GetKey("c") && Richtung == 0)
        {
            futspeed = 11f;
        }

        if (Input.GetKey("c") && Richtung == 1)
        {
            futspeed = -11f;
        }

        // Parking reads Rot's y angle, not this object's. With Parken 1, Rot between 269 and 271
        // degrees and futspeed below 12, the motor target is zeroed for this frame. Example: a
        // crawl target of 11 stops, but 40 does not.
        if (Parken == 1)
        {
            if (Rot.transform.eulerAngles.y > 269)
            {
                if (Rot.transform.eulerAngles.y < 271 && futspeed < 12)
                {
                    motor = component.motor;
                    motor.targetVelocity = 0;
                    component.motor = motor;
                }
            }
        }

        // With the motor off, the target falls at 115 per second and is clamped to 0 below. Speed
        // loses 2 per second here plus 20 in the chase, so from 115 it takes roughly 5.2 seconds
        // to reach 0.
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

        // s works with the motor on or off. w only works when MotorStart is 1.
        if (Input.GetKey("s"))
        {
            if (Richtung == 0)
            {
                futspeed -= 25 * Time.deltaTime;
            }
        }

        // Speed moves in fixed 20-per-second steps, so close to the target it alternates within
        // one step of it.
        if (speed < futspeed && Richtung == 0)
        {
            speed += 20 * Time.deltaTime;
        }

        if (speed > futspeed && Richtung == 0)
        {
            speed -= 20 * Time.deltaTime;
        }

        // The clamps come after all Richtung 0 changes, so next frame's motor target stays within
        // -115..0.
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

        // Richtung 1 uses a slower chase of 8 per second. With the motor off, speed rises toward 0
        // at about 10 per second.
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
