/*
 * Makes this hinge follow the Gondel object's hinge. Each frame its motor first gets the static
 * speed, and is then overwritten with the target velocity of Gondel's HingeJoint motor. The static
 * speed still ramps toward futspeed at 800 per second, and both are clamped to 0..40.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondel4: MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int MotorStart = 0;

    public GameObject Gondel;

    public virtual void Update()
    {
        float speed = SickoGondel4.speed;
        JointMotor motor1 = GetComponent<HingeJoint>().motor;
        motor1.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor1;
        if(Input.GetKeyDown("left ctrl"))
            if(MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        // This later write wins, so within the frame the motor keeps Gondel's value rather than
        // speed.
        float targetVelocity = Gondel.GetComponent<HingeJoint>().motor.targetVelocity;
        JointMotor motor2 = GetComponent<HingeJoint>().motor;
        motor2.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor2;
        if(SickoGondel4.speed < (double) futspeed)
            SickoGondel4.speed += 800f * Time.deltaTime;
        if(SickoGondel4.speed > (double) futspeed)
            SickoGondel4.speed -= 800f * Time.deltaTime;
        if(futspeed > 40.0)
            futspeed = 40f;
        if((double) futspeed < 0.0)
            futspeed = 0.0f;
        if(SickoGondel4.speed > 40.0)
            SickoGondel4.speed = 40f;
        if((double) SickoGondel4.speed >= 0.0)
            return;
        SickoGondel4.speed = 0.0f;
    }

    static SickoGondel4()
    {
    }

    public virtual void Main()
    {
    }
}
