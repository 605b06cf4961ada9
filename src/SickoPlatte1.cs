/*
 * Tilts this object about its x axis in small fixed steps. Left ctrl flips MotorStart, p flips
 * fenster, and b flips Bugel2, the last only while this object's x angle is above 329. Movement
 * needs MotorStart 1, Bugel2 0, the Bugel object's x angle above 89.5, and the Arm hinge's lower
 * limit strictly between -0.05 and 0.05. Under those conditions fenster 0 raises the angle toward
 * 330 and fenster 1 lowers it toward 310.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPlatte1 : MonoBehaviour
{
    public int fenster;

    public int MotorStart;

    public GameObject Arm;

    public GameObject Bugel;

    public int Bugel2;

    /// <summary>
    /// Bugel2 starts at 1, which holds the plate still until b is pressed.
    /// </summary>
    public SickoPlatte1()
    {
        Bugel2 = 1;
    }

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
        if (Input.GetKeyDown("b") && MotorStart == 1 && !(transform.eulerAngles.x <= 329f))
        {
            if (Bugel2 == 1)
            {
                Bugel2 = 0;
            }
            else
            {
                Bugel2 = 1;
            }
        }
        if (Input.GetKeyDown("p") && MotorStart == 1)
        {
            if (fenster == 0)
            {
                fenster = 1;
            }
            else
            {
                fenster = 0;
            }
        }
        if (fenster == 0 && MotorStart == 1 && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f) && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !(transform.eulerAngles.x >= 330f))
        {
            // Time.maximumDeltaTime is a project setting, not the frame's duration, so the step of
            // 0.15 times it is the same every frame regardless of frame rate.
            float x = transform.eulerAngles.x + 0.15f * Time.maximumDeltaTime;
            Vector3 eulerAngles = transform.eulerAngles;
            eulerAngles.x = x;
            transform.eulerAngles = eulerAngles;
        }
        if (fenster == 1 && MotorStart == 1 && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f) && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f))
        {
            // The test is on the angle before the step, so the last step can end up to one step
            // below 310.
            if (!(transform.eulerAngles.x <= 310f))
            {
                float x2 = transform.eulerAngles.x - 0.15f * Time.maximumDeltaTime;
                Vector3 eulerAngles = transform.eulerAngles;
                eulerAngles.x = x2;
                transform.eulerAngles = eulerAngles;
            }
            if (!(transform.eulerAngles.x >= -320f))
            {
                Vector3 eulerAngles = transform.eulerAngles;
                eulerAngles.x = -320;
                transform.eulerAngles = eulerAngles;
            }
        }
    }

    public virtual void Main()
    {
    }
}
