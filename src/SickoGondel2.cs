/*
 * Drives a second hinge-jointed gondola with the same key handling as SickoGondel1. Left ctrl
 * switches the motor, p flips both brakes, and e, d, c and f set and clear three StartStopp flags.
 * The differences are the angle it is set back to and the y angles where it stops. Each frame the
 * hinge motor takes the static speed, which then ramps toward futspeed at 800 per second, with
 * both held to 0..40. The static speed is one value for every SickoGondel2 instance.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondel2: MonoBehaviour
{
    /// <summary>
    /// Target for the shared speed, clamped to 0..40 at the end of Update.
    /// </summary>
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int Richtung;

    /// <summary>
    /// 0 or 1, flipped by left ctrl; it gates most of the logic below.
    /// </summary>
    public int MotorStart = 0;

    public int StartStopp = 0;

    public int StartStopp2 = 0;

    public int StartStopp3 = 0;

    public GameObject Podium;

    public int Sicherheitsbremse = 0;

    public int Sicherheitsbremse2 = 0;

    public virtual void Update()
    {
        if(Input.GetKeyDown("left ctrl"))
            if(MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        // A futspeed of 1 or less survives while the motor is off; only larger values are cleared.
        if(MotorStart == 0)
            if(!(futspeed <= 1))
                futspeed = 0;
        // p flips both brakes in the same frame, so they stay in step when they start equal.
        if(Input.GetKeyDown("p") && MotorStart == 1)
            if(Sicherheitsbremse == 0)
                Sicherheitsbremse = 1;
            else
                Sicherheitsbremse = 0;
        if(Input.GetKeyDown("p") && MotorStart == 1)
            if(Sicherheitsbremse2 == 0)
                Sicherheitsbremse2 = 1;
            else
                Sicherheitsbremse2 = 0;
        if(futspeed == 0)
        {
            // JointMotor is a struct, so the edited copy must be assigned back to take effect.
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor;
        }
        // The Podium x angle must lie strictly inside 309..310 degrees; the second and third flags
        // also require the first brake.
        if(Input.GetKeyDown("e") && StartStopp == 0 && MotorStart == 1 &&
            !(Podium.transform.eulerAngles.x <= 309.0) &&
            !(Podium.transform.eulerAngles.x >= 310.0))
            StartStopp = 1;
        if(Input.GetKeyDown("e") && StartStopp2 == 0 && MotorStart == 1 &&
            !(Podium.transform.eulerAngles.x <= 309.0) &&
            !(Podium.transform.eulerAngles.x >= 310.0) && Sicherheitsbremse == 1)
            StartStopp2 = 1;
        if(Input.GetKeyDown("e") && StartStopp3 == 0 && MotorStart == 1 &&
            !(Podium.transform.eulerAngles.x <= 309.0) &&
            !(Podium.transform.eulerAngles.x >= 310.0) && Sicherheitsbremse == 1)
            StartStopp3 = 1;
        // Since && groups before ||, a Podium x angle above 310 clears the flag with no key
        // pressed.
        if(Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        if(Input.GetKeyDown("c") && StartStopp2 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp2 = 0;
        if(Input.GetKeyDown("f") && StartStopp3 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp3 = 0;
        // With the first brake off and the motor on, the first flag cannot stay set.
        if(Sicherheitsbremse == 0 && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        // The windows from 185 to 195 degrees and from 353 through 0 to 10 degrees reset the
        // target to 40.
        if(Sicherheitsbremse2 == 0 && MotorStart == 1 &&
            !(transform.localEulerAngles.y <= 185.0) &&
            !(transform.localEulerAngles.y >= 195.0))
            futspeed = 40f;
        if(Sicherheitsbremse2 == 0 && MotorStart == 1 &&
            (!(transform.localEulerAngles.y <= 353.0) &&
            !(transform.localEulerAngles.y >= 360.0) ||
            !(transform.localEulerAngles.y <= 0.0500000007450581) &&
            !(transform.localEulerAngles.y >= 10.0)))
            futspeed = 40f;
        // Written before this frame's ramp, so the motor uses the previous frame's speed.
        float speed = SickoGondel2.speed;
        JointMotor motor1 = GetComponent<HingeJoint>().motor;
        motor1.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor1;
        // While futspeed is above 0.01, the condition holds each frame and useGravity alternates
        // every frame.
        if(futspeed > 0.00999999977648258 ||
            !(futspeed >= -0.00999999977648258) && MotorStart == 1)
            if(!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        // A Podium y angle above 311 puts this gondola's local y at 220.
        if(!(Podium.transform.eulerAngles.y <= 311.0))
        {
            Vector3 localEulerAngles1 = transform.localEulerAngles;
            localEulerAngles1.y = 220;
            transform.localEulerAngles = localEulerAngles1;
        }
        // All three flags set: target and motor both go to 40 in this frame, overriding the write
        // from speed.
        if(StartStopp == 1 && StartStopp2 == 1 && StartStopp3 == 1 && MotorStart == 1)
        {
            futspeed = 40f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 40;
            GetComponent<HingeJoint>().motor = motor2;
        }
        // While its flag is clear, the stops at 38..42, 128..132 and 318..322 degrees zero the
        // target. The last two apply only with the first brake on.
        if(StartStopp == 0 && !(transform.localEulerAngles.y <= 38.0) &&
            !(transform.localEulerAngles.y >= 42.0) && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        if(StartStopp2 == 0 && !(transform.localEulerAngles.y <= 128.0) &&
            !(transform.localEulerAngles.y >= 132.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        if(StartStopp3 == 0 && !(transform.localEulerAngles.y <= 318.0) &&
            !(transform.localEulerAngles.y >= 322.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0.0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        // At deltaTime 0.02 a step is 16, so speed goes 0, 16, 32, 48, and 48 is clamped to 40
        // below.
        if(SickoGondel2.speed < (double) futspeed)
            SickoGondel2.speed += 800f * Time.deltaTime;
        if(SickoGondel2.speed > (double) futspeed)
            SickoGondel2.speed -= 800f * Time.deltaTime;
        if(futspeed > 40.0)
            futspeed = 40f;
        if((double) futspeed < 0.0)
            futspeed = 0.0f;
        if(SickoGondel2.speed > 40.0)
            SickoGondel2.speed = 40f;
        // Non-negative speeds return here; a negative one is raised to 0.
        if((double) SickoGondel2.speed >= 0.0)
            return;
        SickoGondel2.speed = 0.0f;
    }

    static SickoGondel2()
    {
    }

    public virtual void Main()
    {
    }
}
