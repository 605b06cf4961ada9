/*
 * Sets this object's audio pitch from ArmMotorBooster2's shared speed, tracking its own copies of
 * the motor-on and direction toggles driven by the same keys.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ArmMotorBoosterSound : MonoBehaviour
{
    public int Richtung;
    public GameObject Arm;
    public int MotorStart;

    // Update is called once per frame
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
        if (Input.GetKeyUp("y"))
        {
            // Unlike ArmMotorBooster2, the flip here also needs the motor on.
            if (MotorStart == 1)
            {
                if (Arm.GetComponent<HingeJoint>().motor.targetVelocity == 0)
                {
                    if (Richtung == 0)
                    {
                        Richtung = 1;
                    }
                    else
                    {
                        Richtung = 0;
                    }
                }
            }
        }
        if (Richtung == 0)
        {
            // Speed 55 gives pitch 1 and 27.5 gives 0.5, and direction 1 negates so that its
            // negative speeds give positive pitch.
            GetComponent<AudioSource>().pitch = ArmMotorBooster2.speed / 55;
        }
        if (Richtung == 1)
        {
            GetComponent<AudioSource>().pitch = ArmMotorBooster2.speed / 55 * -1;
        }
    }
}
