/*
 * Drives one hinge-jointed gondola from keyboard input. Left ctrl switches the motor on and off, p
 * flips both brake flags, and e, d, c and f set or clear three StartStopp flags. Each frame Update
 * chooses a target futspeed from these flags and from the gondola's own local y angle, and writes
 * the static speed into the HingeJoint motor. It then ramps speed toward futspeed at 800 per
 * second and clamps both to 0..40. The static speed is shared by every SickoGondel1 instance, so
 * each instance's Update ramps the same value.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class SickoGondel1: MonoBehaviour
{
    /// <summary>
    /// Target that the shared speed is ramped toward; it is clamped to 0..40 at the end of each
    /// Update.
    /// </summary>
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int Richtung;

    /// <summary>
    /// Holds 0 or 1 and is flipped by left ctrl; most key handling, resets and stops act only at 1.
    /// </summary>
    public int MotorStart = 0;

    /// <summary>
    /// Set by e and cleared by d. When all three flags are 1 with the motor on, the ride starts at
    /// 40.
    /// </summary>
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
        // Only a futspeed above 1 is cleared while the motor is off; a value of 1 or less is left
        // as it is.
        if(MotorStart == 0)
            if(!(futspeed <= 1))
                futspeed = 0;
        // Both brakes flip on the same p press, so they stay equal as long as they start equal.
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
            // HingeJoint.motor hands back a JointMotor struct copy, so the change only takes
            // effect once it is assigned back to the joint.
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor;
        }
        // e sets a flag only while the Podium's x angle lies strictly between 309 and 310 degrees;
        // flags 2 and 3 also need the first brake on.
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
        // && binds tighter than ||, so a Podium x angle above 310 clears the flag whatever the key
        // or motor state.
        if(Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        if(Input.GetKeyDown("c") && StartStopp2 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp2 = 0;
        if(Input.GetKeyDown("f") && StartStopp3 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp3 = 0;
        // Turning the first brake off while the motor runs clears the first flag again.
        if(Sicherheitsbremse == 0 && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        // With the second brake off, passing through y between 185 and 195 degrees, or from 353
        // through 0 to 10 degrees, pushes the target back to 40, so the gondola keeps turning.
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
        // The motor gets speed as it stood before this frame's ramp below, so the motor follows
        // the ramp one frame behind.
        float speed = SickoGondel1.speed;
        JointMotor motor1 = GetComponent<HingeJoint>().motor;
        motor1.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor1;
        // This is checked every frame, so while futspeed stays above 0.01 useGravity flips from
        // frame to frame.
        if(futspeed > 0.00999999977648258 ||
            !(futspeed >= -0.00999999977648258) && MotorStart == 1)
            if(!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        // A Podium y angle above 311 sets the gondola back to a local y of 160.
        if(!(Podium.transform.eulerAngles.y <= 311.0))
        {
            Vector3 localEulerAngles1 = transform.localEulerAngles;
            localEulerAngles1.y = 160;
            transform.localEulerAngles = localEulerAngles1;
        }
        // With all three flags set, the motor is given 40 at once, replacing the write from speed
        // above for this frame.
        if(StartStopp == 1 && StartStopp2 == 1 && StartStopp3 == 1 && MotorStart == 1)
        {
            futspeed = 40f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 40;
            GetComponent<HingeJoint>().motor = motor2;
        }
        // While its flag is clear, each stop window (158..162, 248..252, 68..72 degrees) cancels
        // the target. The last two act only with the first brake on.
        if(StartStopp == 0 && !(transform.localEulerAngles.y <= 158.0) &&
            !(transform.localEulerAngles.y >= 162.0) && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        if(StartStopp2 == 0 && !(transform.localEulerAngles.y <= 248.0) &&
            !(transform.localEulerAngles.y >= 252.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        if(StartStopp3 == 0 && !(transform.localEulerAngles.y <= 68.0) &&
            !(transform.localEulerAngles.y >= 72.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0.0f;
            JointMotor motor2 = GetComponent<HingeJoint>().motor;
            motor2.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor2;
        }
        // Example at deltaTime 0.02, where each step is 16: rising from 0 gives 16, 32, 48, and 48
        // is cut to 40 below. Falling from 40 gives 24, 8, -8, and -8 is lifted to 0.
        if(SickoGondel1.speed < (double) futspeed)
            SickoGondel1.speed += 800f * Time.deltaTime;
        if(SickoGondel1.speed > (double) futspeed)
            SickoGondel1.speed -= 800f * Time.deltaTime;
        if(futspeed > 40.0)
            futspeed = 40f;
        if((double) futspeed < 0.0)
            futspeed = 0.0f;
        if(SickoGondel1.speed > 40.0)
            SickoGondel1.speed = 40f;
        // Returns when speed is already non-negative; only a negative speed reaches the reset to
        // 0.
        if((double) SickoGondel1.speed >= 0.0)
            return;
        SickoGondel1.speed = 0.0f;
    }

    static SickoGondel1()
    {
    }

    public virtual void Main()
    {
    }
}
