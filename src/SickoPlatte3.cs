/*
 * Tilts this object about x in the 5 to 25 degree range at 0.3 times Time.maximumDeltaTime per
 * frame, twice the step used by SickoPlatte1 and SickoPlatte2. Left ctrl flips MotorStart, and
 * while it is 1, p flips fenster and b flips Bugel2, the latter only while this object's own x
 * angle is above 329. Movement also needs Bugel2 0, the Bugel object's x angle above 89.5, and the
 * Arm hinge's lower limit strictly between -0.05 and 0.05. Here fenster 1 raises and fenster 0
 * lowers, the reverse of SickoPlatte1.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPlatte3 : MonoBehaviour
{
    public int fenster;

    public int MotorStart;

    public GameObject Arm;

    public GameObject Bugel;

    public int Bugel2;

    /// <summary>
    /// Bugel2 starts at 1, so the plate stays still until a b press sets it to 0.
    /// </summary>
    public SickoPlatte3()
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
        // Raising stops at 25 degrees and lowering at 5.
        if (fenster == 1 && MotorStart == 1 && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f) && !(transform.eulerAngles.x >= 25f))
        {
            float x = transform.eulerAngles.x + 0.3f * Time.maximumDeltaTime;
            Vector3 eulerAngles = transform.eulerAngles;
            eulerAngles.x = x;
            transform.eulerAngles = eulerAngles;
        }
        if (fenster == 0 && MotorStart == 1 && Bugel2 == 0 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !(Arm.GetComponent<HingeJoint>().limits.min >= 0.05f) && !(Arm.GetComponent<HingeJoint>().limits.min <= -0.05f))
        {
            // The angle is tested before the step, so the final step can end just under 5.
            if (!(transform.eulerAngles.x <= 5f))
            {
                float x2 = transform.eulerAngles.x - 0.3f * Time.maximumDeltaTime;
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
