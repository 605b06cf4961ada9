/*
 * Swings this object about its local z axis between 50 and 140 degrees according to the fenster
 * flag. A click toggles the flag, "g" opens it only when unlocked, and "b" or a lock closes it.
 */
using UnityEngine;

[System.Serializable]
public class CommanderBugel1 : MonoBehaviour
{
    public virtual void OnMouseDown()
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

    public virtual void Update()
    {
        if (Input.GetKeyDown("g") && fenster == 0 && CommanderKnopfBugelEntriegelt.entriegelung == 1)
        {
            fenster = 1;
        }

        // A click can set fenster while locked, but this check clears it again on the next Update.
        if (Input.GetKeyDown("b") && fenster == 1 || CommanderKnopfBugelEntriegelt.entriegelung == 0 && fenster == 1)
        {
            fenster = 0;
        }

        if (fenster == 1)
        {
            if (!(transform.localEulerAngles.z >= 140))
            {
                if (!(Gondel.GetComponent<HingeJoint>().motor.force <= 0.1f))
                {
                    // The step is 10 times Time.maximumDeltaTime per frame, a fixed setting rather
                    // than the frame's real duration, and it only happens while Gondel's motor
                    // force is above 0.1.
                    float angle = transform.localEulerAngles.z + 10 * Time.maximumDeltaTime;
                    Vector3 angles = transform.localEulerAngles;
                    angles.z = angle;
                    transform.localEulerAngles = angles;
                }
            }
        }

        if (fenster == 0)
        {
            if (!(transform.localEulerAngles.z <= 50))
            {
                float angle = transform.localEulerAngles.z - 10 * Time.maximumDeltaTime;
                Vector3 angles = transform.localEulerAngles;
                angles.z = angle;
                transform.localEulerAngles = angles;
            }
        }

        // Clamps to 50 so that the closing step cannot leave the angle below the lower bound.
        if (!(transform.localEulerAngles.z >= 50))
        {
            Vector3 angles = transform.localEulerAngles;
            angles.z = 50;
            transform.localEulerAngles = angles;
        }
    }

    public virtual void Main()
    {
    }

    public int fenster;
    public int entriegelt;
    public GameObject Gondel;
}
