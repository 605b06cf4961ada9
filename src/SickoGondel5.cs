/*
 * Copies the motor target velocity of the Gondel object's HingeJoint onto this hinge every frame.
 * The earlier write of the static speed is always replaced within the same Update. Speed is still
 * ramped toward futspeed at 800 per second and kept within 0..40.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondel5: MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int MotorStart = 0;

    public GameObject Gondel;

    public virtual void Update()
    {
        float speed = SickoGondel5.speed;
        JointMotor motor1 = GetComponent<HingeJoint>().motor;
        motor1.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor1;
        if(Input.GetKeyDown("left ctrl"))
            if(MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        // Applied after the speed write, so Gondel's target velocity is what this motor ends the
        // frame with.
        float targetVelocity = Gondel.GetComponent<HingeJoint>().motor.targetVelocity;
        JointMotor motor2 = GetComponent<HingeJoint>().motor;
        motor2.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor2;
        if(SickoGondel5.speed < (double) futspeed)
            SickoGondel5.speed += 800f * Time.deltaTime;
        if(SickoGondel5.speed > (double) futspeed)
            SickoGondel5.speed -= 800f * Time.deltaTime;
        if(futspeed > 40.0)
            futspeed = 40f;
        if((double) futspeed < 0.0)
            futspeed = 0.0f;
        if(SickoGondel5.speed > 40.0)
            SickoGondel5.speed = 40f;
        if((double) SickoGondel5.speed >= 0.0)
            return;
        SickoGondel5.speed = 0.0f;
    }

    static SickoGondel5()
    {
    }

    public virtual void Main()
    {
    }
}
