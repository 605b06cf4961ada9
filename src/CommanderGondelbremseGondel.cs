/*
 * Applies the same brake and motor switching as the arm script to this object's HingeJoint and
 * Rigidbody. The motor force only ramps while the local z angle lies between 135 and 200 degrees.
 * Gravity is switched off when the force jumps to 100 and back on whenever the force is zeroed.
 */
using UnityEngine;

[System.Serializable]
public class CommanderGondelbremseGondel : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<HingeJoint>().useSpring = false;
        if (CommanderFahrpultKnopf7.fenster == 1 && Bremse == 0 && CommanderKnopfBugelEntriegelt.entriegelung == 0 || Input.GetKeyDown("c") && Bremse == 0 && CommanderKnopfBugelEntriegelt.entriegelung == 0)
        {
            Bremse = 1;
        }

        // A "c" press while the brake is set clears it again.
        else if (CommanderFahrpultKnopf7.fenster == 0 && Bremse == 1 || Input.GetKeyDown("c") && Bremse == 1)
        {
            Bremse = 0;
        }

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
            // The ramp only runs for a local z angle strictly between 135 and 200; outside that
            // range this block leaves the force unchanged.
            if (!(transform.localEulerAngles.z >= 200))
            {
                if (!(transform.localEulerAngles.z <= 135))
                {
                    if (PlatteCommander.speed_rounded < 4)
                    {
                        if (!(Kreuze.GetComponent<HingeJoint>().motor.targetVelocity <= -0.5f))
                        {
                            // Starting from 0, adding 0.000008 per frame gives about 0.00048 after
                            // 60 frames, just past the 0.0004720001 threshold below, so the force
                            // jumps to 100 in that same frame.
                            float newForce = GetComponent<HingeJoint>().motor.force + 0.000008F;
                            // JointMotor is a struct, so the changed copy has to be written back
                            // to the joint.
                            JointMotor motor = GetComponent<HingeJoint>().motor;
                            motor.force = newForce;
                            GetComponent<HingeJoint>().motor = motor;
                        }
                    }
                }
            }
        }

        if (Bremse == 0 && MotorStart == 1)
        {
            if (!(GetComponent<HingeJoint>().motor.force <= 0.0004720001f))
            {
                JointMotor motor = GetComponent<HingeJoint>().motor;
                motor.force = 100;
                GetComponent<HingeJoint>().motor = motor;
                GetComponent<Rigidbody>().useGravity = false;
            }
        }

        if (Bremse == 1 || MotorStart == 0)
        {
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.force = 0;
            GetComponent<HingeJoint>().motor = motor;
            hingejoint = 0;
            GetComponent<Rigidbody>().useGravity = true;
        }

        // The speed check is outside the brake term, so a rounded speed above 3 drops the force
        // and restores gravity even with the brake off.
        if (Bremse == 1 && Kreuze.GetComponent<HingeJoint>().motor.targetVelocity < -1 || PlatteCommander.speed_rounded > 3)
        {
            JointMotor motor = GetComponent<HingeJoint>().motor;
            motor.force = 0;
            GetComponent<HingeJoint>().motor = motor;
            hingejoint = 0;
            GetComponent<Rigidbody>().useGravity = true;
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
