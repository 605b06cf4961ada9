/*
 * Each frame, sets the hinge motor's target velocity to minus speed. Pressing Z sets speed to 5
 * and turns on freeSpin, and releasing Z sets speed to 0 and turns freeSpin off. The velocity is
 * written before the key checks, so a new speed reaches the motor on the next frame.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class awl : MonoBehaviour
{
    public float speed;

    public awl()
    {
    }

    public virtual void Update()
    {
        float targetVelocity = -this.speed;
        // JointMotor is a struct, so the changed copy must be assigned back through the motor
        // property to take effect.
        JointMotor motor = this.GetComponent<HingeJoint>().motor;
        HingeJoint component = this.GetComponent<HingeJoint>();
        motor.targetVelocity = targetVelocity;
        component.motor = motor;
        if (Input.GetKeyDown("z"))
        {
            this.speed = 5f;
            HingeJoint joint = this.GetComponent<HingeJoint>();
            JointMotor motor2 = joint.motor;
            bool flag = true;
            motor2.freeSpin = flag;
            joint.motor = motor2;
        }
        if (Input.GetKeyUp("z"))
        {
            this.speed = 0f;
            HingeJoint joint2 = this.GetComponent<HingeJoint>();
            JointMotor motor3 = joint2.motor;
            bool flag2 = false;
            motor3.freeSpin = flag2;
            joint2.motor = motor3;
        }
    }

    public virtual void Main()
    {
    }
}
