/*
 * Drives a hinge motor in one of two directions. Left ctrl flips MotorStart, and b flips kassatur
 * while the motor is on and the Podium's x angle is above 329. kassatur 0 sets turspeed to 45 and
 * kassatur 1 sets it to -45. Each frame the joint's limits are enabled, and turspeed goes to the
 * motor with a force of 1000.
 */
using System;
using UnityEngine;

[Serializable]
public class SuperChaosBuegel : MonoBehaviour
{
    public float turspeed;

    public int kassatur;

    public GameObject Podium;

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
        if (Input.GetKeyDown("b") && !(Podium.transform.eulerAngles.x <= 329f) && MotorStart == 1)
        {
            if (kassatur == 0)
            {
                kassatur = 1;
            }
            else
            {
                kassatur = 0;
            }
        }
        // turspeed holds -45 from the previous frame whenever kassatur is 1, so while the motor is
        // on this flips useGravity every frame.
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
            turspeed = 45f;
        }
        if (kassatur == 1 && MotorStart == 1)
        {
            turspeed = -45f;
        }
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.force = 1000;
        GetComponent<HingeJoint>().motor = motor;
        float targetVelocity = turspeed;
        JointMotor motor2 = GetComponent<HingeJoint>().motor;
        motor2.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor2;
        // The clamp to the range -45 to 45 keeps both values. So after MotorStart goes to 0, the
        // motor keeps the last target, for example -45.
        turspeed = Mathf.Clamp(turspeed, -45f, 45f);
    }

    public virtual void Main()
    {
        GetComponent<HingeJoint>().axis = new Vector3(1f, 0f, 0f);
    }
}
