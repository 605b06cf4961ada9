/*
 * Drives one hinge joint's motor from the keyboard. Left ctrl flips MotorStart between 0 and 1.
 * While MotorStart is 1, e sets kassatur to 1 and d sets it to 0, and kassatur selects a turspeed
 * of 45 or 0. Each frame the joint's limits are enabled, and turspeed goes to the motor as its
 * target velocity with a force of 1000.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondelNeu1 : MonoBehaviour
{
    public float turspeed;

    public int kassatur;

    public int MotorStart;

    public virtual void Update()
    {
        GetComponent<HingeJoint>().useLimits = true;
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
        if (Input.GetKeyDown("e") && MotorStart == 1 && kassatur == 0)
        {
            kassatur = 1;
        }
        // Runs after the e check, so pressing e and d in the same frame leaves kassatur at 0.
        if (Input.GetKeyDown("d") && MotorStart == 1 && kassatur == 1)
        {
            kassatur = 0;
        }
        if (Input.GetKeyDown("d") && MotorStart == 1)
        {
            // The limits struct is a copy, so the lower limit of 10 only takes effect once it is
            // assigned back.
            JointLimits limits = GetComponent<HingeJoint>().limits;
            limits.min = 10;
            GetComponent<HingeJoint>().limits = limits;
        }
        if (turspeed == -45f && MotorStart == 1)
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
        if (kassatur == 0 && MotorStart == 1)
        {
            turspeed = 0f;
        }
        if (kassatur == 1 && MotorStart == 1)
        {
            turspeed = 45f;
        }
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.force = 1000;
        GetComponent<HingeJoint>().motor = motor;
        float targetVelocity = turspeed;
        JointMotor motor2 = GetComponent<HingeJoint>().motor;
        motor2.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor2;
        // The clamp runs after the motor write. While kassatur is 1, 45 is sent to the motor and
        // then stored as 0, and the next frame sets 45 again. Once MotorStart is 0, the stored 0
        // is what the motor receives.
        turspeed = Mathf.Clamp(turspeed, -45f, 0f);
    }

    public virtual void Main()
    {
        GetComponent<HingeJoint>().axis = new Vector3(1f, 0f, 0f);
    }
}
