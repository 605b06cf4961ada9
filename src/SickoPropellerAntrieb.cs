/*
 * Ramps a shared propeller speed toward a target and feeds it to a hinge motor. Keys set the
 * target futspeed: holding x sets 4000 while the motor is on and the Podium2 x angle is between
 * 309 and 310, q or y set 0, p sets 0, and MotorStart 0 forces 0. speed then climbs by 3500 per
 * second or falls by 2000 per second toward futspeed, and SickoPropellerSound reads it.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPropellerAntrieb : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// Static, so all instances and SickoPropellerSound share one value.
    /// </summary>
    [NonSerialized]
    public static float speed;

    public int Richtung;

    public int Podium;

    public GameObject Podium2;

    public int MotorStart;

    public virtual void Update()
    {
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
        // The motor gets speed negated and read before this frame's ramp, so it lags the ramp by
        // one frame.
        float targetVelocity = (0f - speed);
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKey("x") && MotorStart == 1 && !(Podium2.transform.eulerAngles.x <= 309f) && !(Podium2.transform.eulerAngles.x >= 310f))
        {
            futspeed = 4000f;
        }
        if (Input.GetKey("q") && MotorStart == 1)
        {
            futspeed = 0f;
        }
        if (Input.GetKey("y") && MotorStart == 1)
        {
            futspeed = 0f;
        }
        if (Input.GetKey("p") && !(futspeed <= 1f))
        {
            futspeed = 0f;
        }
        if (MotorStart == 0)
        {
            futspeed = 0f;
        }
        // At 60 frames per second, rising adds about 58 a frame, so going from 0 to 4000 takes
        // about 1.1 seconds, while falling takes 2 seconds.
        if (!(speed >= futspeed))
        {
            speed += 3500f * Time.deltaTime;
        }
        if (!(speed <= futspeed))
        {
            speed -= 2000f * Time.deltaTime;
        }
        if (!(futspeed <= 4000f))
        {
            futspeed = 4000f;
        }
        if (!(futspeed >= 0f))
        {
            futspeed = 0f;
        }
        if (!(speed <= 4000f))
        {
            speed = 4000f;
        }
        if (!(speed >= 0f))
        {
            speed = 0f;
        }
    }

    static SickoPropellerAntrieb()
    {
    }

    public virtual void Main()
    {
    }
}
