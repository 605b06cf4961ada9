/*
 * Two-stage toggle that fades AudioSource Ein in and out. Left Ctrl toggles MotorStart only while
 * MotorStart2 is 0, and left Alt toggles MotorStart2 only while MotorStart is 1. The second stage
 * therefore needs the first to be on, and the first stays on while the second is running. Volume
 * and pitch change by fixed steps per frame, not per second.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class StandSoundBreakDance : MonoBehaviour
{
    public AudioSource Ein;

    public int MotorStart;

    public int MotorStart2;

    public StandSoundBreakDance()
    {
    }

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
        // From 0, volume reaches 0.2 after about 40 frames and pitch reaches 0.98 after about 49
        // frames.
        if (this.MotorStart2 == 1 && this.Ein.volume < 0.2f)
        {
            this.Ein.volume += 0.005f;
        }
        if (this.MotorStart2 == 1 && this.Ein.pitch < 0.98f)
        {
            this.Ein.pitch += 0.02f;
        }
        // Fading out uses larger steps of 0.1 per frame, so sound dies within a few frames.
        if (this.MotorStart2 == 0 && this.Ein.volume > 0f)
        {
            this.Ein.volume -= 0.1f;
        }
        if (this.MotorStart2 == 0 && this.Ein.pitch > 0f)
        {
            this.Ein.pitch -= 0.1f;
        }
    }

    public virtual void Main()
    {
    }
}
