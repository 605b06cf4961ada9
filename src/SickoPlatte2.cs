/*
 * Tilts this object about x between 10 and 30 degrees. Left ctrl flips MotorStart, and while it is
 * 1, p flips fenster and b flips Bugel2. Movement needs Bugel2 0, the Bugel object's x angle above
 * 89.5, and the Arm hinge's lower limit strictly between -0.05 and 0.05. Then fenster 0 raises the
 * angle by 0.15 times Time.maximumDeltaTime per frame until it reaches 30, and fenster 1 lowers it
 * by the same step until it reaches 10.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPlatte2 : MonoBehaviour
{
    public int fenster;

    public int MotorStart;

    public GameObject Arm;

    public GameObject Bugel;

    public int Bugel2;

    /// <summary>
    /// Starting Bugel2 at 1 keeps both movement branches off until b is first pressed with the
    /// angle above 29.
    /// </summary>
    public SickoPlatte2()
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
        // The bar toggle tests this platform's own angle above 29, near the top of its
        // 10 to 30 working range.
        if (Input.GetKeyDown("b") && MotorStart == 1 && !(transform.eulerAngles.x <= 29f))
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
        // The Arm check requires that joint's lower limit to be within 0.05 of zero, so the plate
        // only moves while that limit sits near zero.
        if (fenster == 0 && MotorStart == 1 && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f) && !(transform.eulerAngles.x >= 30f))
        {
            float x = transform.eulerAngles.x + 0.15f * Time.maximumDeltaTime;
            Vector3 eulerAngles = transform.eulerAngles;
            eulerAngles.x = x;
            transform.eulerAngles = eulerAngles;
        }
        // The fenster 1 branch has no upper-angle test of its own; its only stop is the 10-degree
        // check inside.
        if (fenster == 1 && MotorStart == 1 && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f))
        {
            if (!(transform.eulerAngles.x <= 10f))
            {
                // The check is made before the step, so the final step can end just under 10.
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
