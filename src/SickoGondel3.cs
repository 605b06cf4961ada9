/*
 * Drives a gondola like the other SickoGondel scripts, but reads the y angle from the Gondel
 * object's world rotation rather than from its own transform. It uses f to clear the second flag
 * and c the third, and does not touch useGravity. Setting all three flags only sets futspeed to
 * 40. Speed ramps toward futspeed at 200 per second instead of 800, and the static speed is shared
 * by every SickoGondel3 instance.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondel3: MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int Richtung;

    public int MotorStart = 0;

    /// <summary>
    /// Its world y angle, which Unity reports in 0..360, decides where the resets to 40 and the
    /// stops apply.
    /// </summary>
    public GameObject Gondel;

    public int StartStopp = 0;

    public int StartStopp2 = 0;

    public int StartStopp3 = 0;

    public GameObject Podium;

    public int Sicherheitsbremse = 0;

    /// <summary>
    /// Flipped together with the first brake by p. While it is 0 with the motor on, the windows
    /// below reset the target to 40.
    /// </summary>
    public int Sicherheitsbremse2 = 0;

    public virtual void Update()
    {
        if(Input.GetKeyDown("left ctrl"))
            if(MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        if(MotorStart == 0)
            if(!(futspeed <= 1))
                futspeed = 0;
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
            // The JointMotor copy has to be assigned back for the zero velocity to take effect.
            JointMotor motor1 = GetComponent<HingeJoint>().motor;
            motor1.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor1;
        }
        // e sets flags only while the Podium x angle is strictly between 309 and 310; flags 2 and
        // 3 also need the first brake on.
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
        // Because && binds before ||, a Podium x angle above 310 clears the first flag on its own,
        // and the other two whenever the first brake is on.
        if(Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        if(Input.GetKeyDown("f") && StartStopp2 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp2 = 0;
        if(Input.GetKeyDown("c") && StartStopp3 == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0) && Sicherheitsbremse == 1)
            StartStopp3 = 0;
        if(Sicherheitsbremse == 0 && StartStopp == 1 && MotorStart == 1 ||
            !(Podium.transform.eulerAngles.x <= 310.0))
            StartStopp = 0;
        if(Sicherheitsbremse2 == 0 && MotorStart == 1 &&
            !(Gondel.transform.eulerAngles.y <= 185.0) &&
            !(Gondel.transform.eulerAngles.y >= 195.0))
            futspeed = 40f;
        // The two ranges cover 353..360 and 0.05..10, the span on either side of where the angle
        // wraps.
        if(Sicherheitsbremse2 == 0 && MotorStart == 1 &&
            (!(Gondel.transform.eulerAngles.y <= 353.0) &&
            !(Gondel.transform.eulerAngles.y >= 360.0) ||
            !(Gondel.transform.eulerAngles.y <= 0.0500000007450581) &&
            !(Gondel.transform.eulerAngles.y >= 10.0)))
            futspeed = 40f;
        float speed = SickoGondel3.speed;
        JointMotor motor2 = GetComponent<HingeJoint>().motor;
        motor2.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor2;
        // Here the Podium y limit is 310, and the write sets this object's local y to 100, while
        // the checks below read Gondel's world y.
        if(!(Podium.transform.eulerAngles.y <= 310.0))
        {
            Vector3 localEulerAngles1 = transform.localEulerAngles;
            localEulerAngles1.y = 100;
            transform.localEulerAngles = localEulerAngles1;
        }
        // No motor write here, so the motor reaches 40 only as speed climbs toward it.
        if(StartStopp == 1 && StartStopp2 == 1 && StartStopp3 == 1 && MotorStart == 1)
            futspeed = 40f;
        if(StartStopp == 0 && !(Gondel.transform.eulerAngles.y <= 98.0) &&
            !(Gondel.transform.eulerAngles.y >= 102.0) && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor3 = GetComponent<HingeJoint>().motor;
            motor3.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor3;
        }
        // This stop window lies inside the 185..195 reset window; because it runs after the reset,
        // the stop wins when both apply in one frame.
        if(StartStopp2 == 0 && !(Gondel.transform.eulerAngles.y <= 188.0) &&
            !(Gondel.transform.eulerAngles.y >= 192.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor3 = GetComponent<HingeJoint>().motor;
            motor3.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor3;
        }
        // 8..12 overlaps the 0.05..10 reset window in the same way, and the later stop takes
        // effect.
        if(StartStopp3 == 0 && !(Gondel.transform.eulerAngles.y <= 8.0) &&
            !(Gondel.transform.eulerAngles.y >= 12.0) && Sicherheitsbremse == 1 && MotorStart == 1)
        {
            futspeed = 0f;
            JointMotor motor3 = GetComponent<HingeJoint>().motor;
            motor3.targetVelocity = 0;
            GetComponent<HingeJoint>().motor = motor3;
        }
        // At deltaTime 0.02 each step is 4, so speed climbs from 0 to 40 in ten frames.
        if(SickoGondel3.speed < (double) futspeed)
            SickoGondel3.speed += 200f * Time.deltaTime;
        if(SickoGondel3.speed > (double) futspeed)
            SickoGondel3.speed -= 200f * Time.deltaTime;
        if(futspeed > 40.0)
            futspeed = 40f;
        if((double) futspeed < 0.0)
            futspeed = 0.0f;
        if(SickoGondel3.speed > 40.0)
            SickoGondel3.speed = 40f;
        // Only a negative speed gets past this return and is set to 0.
        if((double) SickoGondel3.speed >= 0.0)
            return;
        SickoGondel3.speed = 0.0f;
    }

    static SickoGondel3()
    {
    }

    public virtual void Main()
    {
    }
}
