/*
 * Fades three AudioSources by the frame from two flags and the machine's motion. Left ctrl flips
 * MotorStart only while MotorStart2 is 0, and left alt flips MotorStart2 only while MotorStart is
 * 1, so starting takes ctrl then alt and stopping takes alt then ctrl. Ein follows
 * KreuzeAufbau.speed, Ein2 follows RadscheibeDrehung.speed and Ein3 follows Gondel2's hinge motor
 * force.
 */
using System;
using UnityEngine;

[Serializable]
public class KreuzeSound : MonoBehaviour
{
    public virtual void Update()
    {
        if (Input.GetKeyDown("left alt") && this.MotorStart == 1)
        {
            if (this.MotorStart2 == 0)
            {
                this.MotorStart2 = 1;
            }
            else
            {
                this.MotorStart2 = 0;
            }
        }
        if (Input.GetKeyDown("left ctrl") && this.MotorStart2 == 0)
        {
            if (this.MotorStart == 0)
            {
                this.MotorStart = 1;
            }
            else
            {
                this.MotorStart = 0;
            }
        }
        if (this.MotorStart2 == 1)
        {
            // Rises 0.03 per frame until it reaches 0.175, so from 0 it takes six frames and stops
            // at 0.18.
            if (Mathf.Round(KreuzeAufbau.speed) > 1 && this.Ein.volume < 0.175f)
            {
                this.Ein.volume = this.Ein.volume + 0.03f;
            }
        }
        if (this.MotorStart2 == 0 || (Mathf.Round(KreuzeAufbau.speed) < 1 && this.Ein.volume > 0))
        {
            // Falls 0.06 per frame, twice the rise, whenever MotorStart2 is 0, even once the
            // volume is at 0.
            this.Ein.volume = this.Ein.volume - 0.06f;
        }
        if (this.MotorStart2 == 1)
        {
            if (RadscheibeDrehung.speed > 1 && this.Ein2.volume < 0.175f)
            {
                this.Ein2.volume = this.Ein2.volume + 0.03f;
            }
        }
        if (this.MotorStart2 == 0 || (RadscheibeDrehung.speed < 1 && this.Ein2.volume > 0))
        {
            this.Ein2.volume = this.Ein2.volume - 0.1f;
        }
        // Ein3 rises only while the motor force is below 0.00001 and both flags are 1. Gondel2
        // must carry a HingeJoint.
        if (!(this.Gondel2.GetComponent<HingeJoint>().motor.force >= 0.00001f) && this.MotorStart == 1 && this.MotorStart2 == 1 && this.Ein3.volume < 0.25f)
        {
            this.Ein3.volume = this.Ein3.volume + 0.03f;
        }
        if (!(this.Gondel2.GetComponent<HingeJoint>().motor.force <= 0.00001f) && this.Ein3.volume > 0)
        {
            this.Ein3.volume = this.Ein3.volume - 0.03f;
        }
    }

    public virtual void Main()
    {
    }

    public AudioSource Ein;
    public int MotorStart;
    public AudioSource Ein2;
    public AudioSource Ein3;
    public int MotorStart2;
    public GameObject Gondel2;
}
