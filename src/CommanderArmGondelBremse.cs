/*
 * Drives this object's HingeJoint motor from two latched flags, a brake and a motor switch, each
 * toggled by a dashboard button state or a key. With the brake off and the motor on, the force
 * creeps up each frame and jumps to 100 once it passes 10. The later blocks zero it for the brake,
 * the motor being off or too much speed, and because they run last they win within a frame.
 */
using UnityEngine;

[System.Serializable]
public class CommanderArmGondelBremse : MonoBehaviour
{
    public virtual void Update()
    {
        // Because && binds tighter than ||, the brake can be set from either source only while
        // CommanderKnopfBugelEntriegelt.entriegelung is 0.
        if (CommanderFahrpultKnopf7.fenster == 1 && Bremse == 0 && CommanderKnopfBugelEntriegelt.entriegelung == 0 || Input.GetKeyDown("c") && Bremse == 0 && CommanderKnopfBugelEntriegelt.entriegelung == 0)
        {
            Bremse = 1;
        }

        // Only runs when the set check above did not set Bremse in this frame.
        else if (CommanderFahrpultKnopf7.fenster == 0 && Bremse == 1 || Input.GetKeyDown("c") && Bremse == 1)
        {
            Bremse = 0;
        }
        GetComponent<HingeJoint>().useSpring = false;
        // Key and button both toggle MotorStart.
        if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown("left ctrl") && MotorStart == 0)
        {
            MotorStart = 1;
        }

        else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown("left ctrl") && MotorStart == 1)
        {
            MotorStart = 0;
        }

        if (Bremse == 0 && MotorStart == 1)
        {
            if (PlatteCommander.speed_rounded < 4)
            {
                if (!(Kreuze.GetComponent<HingeJoint>().motor.targetVelocity <= -0.5f))
                {
                    float newForce = GetComponent<HingeJoint>().motor.force + 0.0000005F;
                    // JointMotor is a struct, so the copy must be assigned back to the joint for
                    // the new force to apply.
                    JointMotor motor = GetComponent<HingeJoint>().motor;
                    motor.force = newForce;
                    GetComponent<HingeJoint>().motor = motor;
                }
            }
        }

        if (Bremse == 0 && MotorStart == 1)
        {
            if (!(GetComponent<HingeJoint>().motor.force <= 10))
            {
                JointMotor motor = GetComponent<HingeJoint>().motor;
                motor.force = 100;
                GetComponent<HingeJoint>().motor = motor;
            }
        }

        if (Bremse == 1 || MotorStart == 0)
        {
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.force = 0;
            GetComponent<HingeJoint>().motor = motor;
        }

        // The speed test stands outside the brake term, so a rounded speed above 3 cuts the force
        // even with the brake off.
        if (Bremse == 1 && Kreuze.GetComponent<HingeJoint>().motor.targetVelocity < -1 || PlatteCommander.speed_rounded > 3)
        {
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.force = 0;
            GetComponent<HingeJoint>().motor = motor;
        }
    }

    public virtual void Main()
    {
    }

    public int Bremse;
    public float hingejoint;
    public GameObject Platte;
    public GameObject Kreuze;
    public int MotorStart;
}
