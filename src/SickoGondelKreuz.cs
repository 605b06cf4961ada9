/*
 * Lets the player throttle a hinge-jointed cross with w and s. Holding a key moves futspeed 11 per
 * second, and the static speed, which sets the hinge motor's target velocity, follows at 10 per
 * second. Left ctrl switches the motor and p flips the brake; with the brake off, futspeed is
 * capped at 5. The Podium x angle adds caps of 50 between 309 and 310 degrees and of 5 above 310.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondelKreuz : MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed = 0;

    public int Richtung;

    public int MotorStart = 0;

    public GameObject Podium;

    public int Sicherheitsbremse = 0;

    public virtual void Update()
    {
        // Runs before the left ctrl toggle, so switching the motor off clears futspeed on the next
        // frame.
        if (MotorStart == 0 && !(futspeed <= 0))
            futspeed = 0;
        if (Input.GetKeyDown("left ctrl"))
            if (MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        if (Input.GetKeyDown("p") && MotorStart == 1)
            if (Sicherheitsbremse == 0)
                Sicherheitsbremse = 1;
            else
                Sicherheitsbremse = 0;
        float speed = SickoGondelKreuz.speed;
        JointMotor motor1 = GetComponent<HingeJoint>().motor;
        motor1.targetVelocity = speed;
        GetComponent<HingeJoint>().motor = motor1;
        // While futspeed is above 0.01, useGravity flips on each frame this runs.
        if (futspeed > 0.00999999977648258 ||
            !(futspeed >= -0.00999999977648258) && MotorStart == 1)
            if (!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        if (Sicherheitsbremse == 0 && !(futspeed <= 5) && MotorStart == 1)
            futspeed = 5f;
        // Example at deltaTime 0.02: futspeed gains 0.22 per frame while speed gains 0.2, so speed
        // trails behind.
        if (Input.GetKey("w") && MotorStart == 1)
            futspeed += 11f * Time.deltaTime;
        if (Input.GetKey("s") && MotorStart == 1)
            futspeed -= 11f * Time.deltaTime;
        if (SickoGondelKreuz.speed < (double)futspeed)
            SickoGondelKreuz.speed += 10f * Time.deltaTime;
        if (SickoGondelKreuz.speed > (double)futspeed)
           SickoGondelKreuz.speed -= 10f * Time.deltaTime;
        // With the Podium x angle at 309 or below, neither this cap nor the 5 cap below applies.
        if (!(futspeed <= 50) && !(Podium.transform.eulerAngles.x <= 309) &&
            !(Podium.transform.eulerAngles.x >= 310))
            futspeed = 50f;
        if (futspeed < 0.0)
            futspeed = 0f;
        if (!(SickoGondelKreuz.speed <= 50) && !(Podium.transform.eulerAngles.x <= 309) &&
            !(Podium.transform.eulerAngles.x >= 310))
            SickoGondelKreuz.speed = 50f;
        if (!(SickoGondelKreuz.speed >= 0))
            SickoGondelKreuz.speed = 0f;
        if (!(futspeed <= 5) && !(Podium.transform.eulerAngles.x <= 310))
            futspeed = 5f;
        if (!(SickoGondelKreuz.speed <= 5) && !(Podium.transform.eulerAngles.x <= 310))
            SickoGondelKreuz.speed = 5f;
    }

    static SickoGondelKreuz()
    {
    }

    public virtual void Main()
    {
    }
}
