/*
 * Moves this object along local Y as a lift between 316 and about 935, with fenster as the
 * direction: 1 to rise, 0 to sink. Holding P reverses the direction only at an end of travel,
 * below 320 or above 930, and only while both gondola hinge motors are near standstill and the
 * holder's Z angle lies strictly between 0 and 0.5 degrees. After that check, the object takes one
 * fixed step toward the chosen end in every frame.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GondelHalterAufzug : MonoBehaviour
{
    /// <summary>
    /// Hebt die Gondeln ab.
    /// </summary>

    public int fenster;

    /// <summary>
    /// Each gondola must carry a HingeJoint, and each motor's target velocity must lie strictly
    /// between -0.1 and 0.1 for P to switch the direction. Halter is read only for its local Z
    /// angle.
    /// </summary>
    public GameObject Gondel;
    public GameObject Gondel2;
    public GameObject Halter;

    public void Update()
    {

        if (Input.GetKey (KeyCode.P))
        {
            // This gate starts a climb from the bottom. Between 320 and 930 neither gate matches,
            // so P does nothing while the lift is moving.
            if (!(transform.localPosition.y >= 320)){
                if (fenster == 0)
                {
                    if (!(this.Gondel.GetComponent<HingeJoint> ().motor.targetVelocity >= 0.1f))
                    {
                        if (!(this.Gondel.GetComponent<HingeJoint> ().motor.targetVelocity <= -0.1f))
                        {
                            if (!(Gondel2.GetComponent<HingeJoint> ().motor.targetVelocity >= 0.1f)){
                                if (!(Gondel2.GetComponent<HingeJoint> ().motor.targetVelocity <= -0.1f))
                                {
                                    // localEulerAngles.z runs from 0 to 360, so this pair admits
                                    // only angles just above zero and below 0.5.
                                    if (!(Halter.transform.localEulerAngles.z <= 0)){
                                        if (!(Halter.transform.localEulerAngles.z >= 0.5f))
                                        {

                                            fenster = 1;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        if (Input.GetKey (KeyCode.P))
        {
            if (!(transform.localPosition.y <= 930))
            {
                if (fenster == 1)
                {
                    if (!(this.Gondel.GetComponent<HingeJoint> ().motor.targetVelocity >= 0.1f)){
                        if (!(this.Gondel.GetComponent<HingeJoint> ().motor.targetVelocity <= -0.1f))
                        {
                            if (!(Gondel2.GetComponent<HingeJoint> ().motor.targetVelocity >= 0.1f)){
                                if (!(Gondel2.GetComponent<HingeJoint> ().motor.targetVelocity <= -0.1f))
                                {
                                    if (!(Halter.transform.localEulerAngles.z <= 0)){
                                        if (!(Halter.transform.localEulerAngles.z >= 0.5f)){

                                            fenster = 0;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }



        if (fenster == 1)
        {
            if (!(transform.localPosition.y >= 935))
            {
                // The step is 2.75 times Time.maximumDeltaTime rather than the frame time, so
                // every frame moves the same distance. With maximumDeltaTime at 0.1, each frame
                // adds 0.275. Only the lower end is clamped, so a climb can pass 935 by up to one
                // step.
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + (2.75f * Time.maximumDeltaTime), transform.localPosition.z);
            }

        }

        if (fenster == 0)
        {
            if (!(transform.localPosition.y <= 316))
            {
                transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y - (2.75f * Time.maximumDeltaTime), transform.localPosition.z);
            }

            if (!(transform.localPosition.y >= 316))
            {
                transform.localPosition = new Vector3(transform.localPosition.x, 316, transform.localPosition.z);
            }

        }



    }
}
