/*
 * Swings this object's hinge with an amplitude that follows a target set by keys. The static
 * winkel holds the target amplitude (15, 45, 120 or 0), and Schwingen moves PendelSpeed toward it.
 * Each frame both hinge limits are pinned to a ping-pong angle between minus and plus PendelSpeed.
 * Pendel3, the gap between the amplitude and the current swing offset, picks which of five
 * AudioSources plays and sets their volume. Left ctrl flips MotorStart and p flips Podium, and
 * both gate the key steps and the resets of winkel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class SickoSchaukel : MonoBehaviour
{
    public object PendelLerp;

    public object PendelWinkel;

    public float PendelSpeed;

    [NonSerialized]
    public static float winkel;

    public float Pendel1;

    public int Podium;

    public float Pendel2;

    [NonSerialized]
    public static float Pendel3;

    public GameObject Podium2;

    public AudioSource Grad1;

    public AudioSource Grad2;

    public AudioSource Grad3;

    public AudioSource Grad4;

    public AudioSource Grad5;

    public GameObject Gondel;

    public int MotorStart;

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
        // Sources switch only while Pendel3 is strictly between 0 and 1, which is near a turning
        // point. The PendelSpeed bands are 0 to 16, 16 to 30, 30 to 50, 50 to 70, and above 70. At
        // an exact boundary such as 16 no branch runs, and the current clip keeps going.
        if (!(PendelSpeed <= 0f) && !(PendelSpeed >= 16f) && !(Pendel3 <= 0f) && !(Pendel3 >= 1f))
        {
            // Play is only called when the clip is not already playing, so a band that holds keeps
            // its loop running.
            if (!Grad1.isPlaying) Grad1.Play();
            Grad2.Stop();
            Grad3.Stop();
            Grad4.Stop();
            Grad5.Stop();
        }
        if (!(PendelSpeed <= 16f) && !(PendelSpeed >= 30f) && !(Pendel3 <= 0f) && !(Pendel3 >= 1f))
        {
            Grad1.Stop();
            if (!Grad2.isPlaying) Grad2.Play();
            Grad3.Stop();
            Grad4.Stop();
            Grad5.Stop();
        }
        if (!(PendelSpeed <= 30f) && !(PendelSpeed >= 50f) && !(Pendel3 <= 0f) && !(Pendel3 >= 1f))
        {
            Grad1.Stop();
            Grad2.Stop();
            if (!Grad3.isPlaying) Grad3.Play();
            Grad4.Stop();
            Grad5.Stop();
        }
        if (!(PendelSpeed <= 50f) && !(PendelSpeed >= 70f) && !(Pendel3 <= 0f) && !(Pendel3 >= 1f))
        {
            Grad1.Stop();
            Grad2.Stop();
            Grad3.Stop();
            if (!Grad4.isPlaying) Grad4.Play();
            Grad5.Stop();
        }
        if (!(PendelSpeed <= 70f) && !(Pendel3 <= 0f) && !(Pendel3 >= 1f))
        {
            Grad1.Stop();
            Grad2.Stop();
            Grad3.Stop();
            Grad4.Stop();
            if (!Grad5.isPlaying) Grad5.Play();
        }
        // Volume uses Pendel3 from the previous frame. For example, PendelSpeed 40 with Pendel1
        // 39.5 gives 0.5 and a volume of 0.025.
        Grad1.volume = Pendel3 / 20f;
        Grad2.volume = Pendel3 / 20f;
        Grad3.volume = Pendel3 / 20f;
        Grad4.volume = Pendel3 / 20f;
        Grad5.volume = Pendel3 / 20f;
        Pendel3 = PendelSpeed;
        Pendel3 -= Pendel1;
        if (Input.GetKeyDown("p") && MotorStart == 1)
        {
            if (Podium == 0)
            {
                Podium = 1;
            }
            else
            {
                Podium = 0;
            }
        }
        // Pendel1 becomes the absolute value of the lower limit. At exactly 0 neither branch runs,
        // and Pendel1 keeps its old value.
        if (!(GetComponent<HingeJoint>().limits.min <= 0f))
        {
            Pendel1 = GetComponent<HingeJoint>().limits.min;
        }
        if (!(GetComponent<HingeJoint>().limits.min >= 0f))
        {
            Pendel1 = GetComponent<HingeJoint>().limits.min * -1f;
        }
        if ((GetComponent<HingeJoint>().limits.max > 0.1f || !(GetComponent<HingeJoint>().limits.max <= -0.1f)) && MotorStart == 1)
        {
            if (!GetComponent<Rigidbody>().useGravity)
            {
                GetComponent<Rigidbody>().useGravity = true;
            }
            else
            {
                GetComponent<Rigidbody>().useGravity = false;
            }
        }
        // A new Schwingen starts every frame, and each one takes its first step at once. So
        // PendelSpeed moves by 0.04 up, or 0.02 down, per frame; at 60 frames per second that is
        // about 2.4 degrees per second upward.
        StartCoroutine(Schwingen());
        // The key steps below all need winkel near 15, 45 or 120, so from 0 the swing restarts
        // only through this branch.
        if (!(Podium2.transform.eulerAngles.x <= 309f) && !(Podium2.transform.eulerAngles.x >= 310f) && winkel == 0f && MotorStart == 1)
        {
            winkel += 15f;
        }
        // Released keys step between three levels with a tolerance of 1. From 15, Y gives 45 and X
        // gives 120. From 45, X gives 120 and Q gives 15. From 120, Y gives 45 and Q gives 15.
        // Each key's later checks test levels it cannot produce in the same frame, so one release
        // moves exactly one step.
        if (Input.GetKeyUp(KeyCode.Y) && !(winkel <= 14f) && !(winkel >= 16f) && Podium == 1 && MotorStart == 1)
        {
            winkel += 30f;
        }
        if (Input.GetKeyUp(KeyCode.X) && !(winkel <= 14f) && !(winkel >= 16f) && Podium == 1 && MotorStart == 1)
        {
            winkel += 105f;
        }
        if (Input.GetKeyUp(KeyCode.X) && !(winkel <= 44f) && !(winkel >= 46f) && Podium == 1 && MotorStart == 1)
        {
            winkel += 75f;
        }
        if (Input.GetKeyUp(KeyCode.Q) && !(winkel <= 119f) && !(winkel >= 121f) && Podium == 1 && MotorStart == 1)
        {
            winkel -= 105f;
        }
        if (Input.GetKeyUp(KeyCode.Y) && !(winkel <= 119f) && !(winkel >= 121f) && Podium == 1 && MotorStart == 1)
        {
            winkel -= 75f;
        }
        if (Input.GetKeyUp(KeyCode.Q) && !(winkel <= 44f) && !(winkel >= 46f) && Podium == 1 && MotorStart == 1)
        {
            winkel -= 30f;
        }
        // Subtracting 120 and flooring at 0 sends every level to 0; for example, 45 - 120 = -75
        // becomes 0. This runs before the reset to 15 below, which leaves 0 alone.
        if (!(winkel <= 0f) && Podium == 0 && !(Gondel.transform.localEulerAngles.y <= 97f) && !(Gondel.transform.localEulerAngles.y >= 103f) && !(Gondel.GetComponent<HingeJoint>().motor.targetVelocity >= 1f) && MotorStart == 1)
        {
            winkel -= 120f;
            if (!(winkel >= 0f))
            {
                winkel = 0f;
            }
        }
        if (!(winkel <= 0f) && MotorStart == 0)
        {
            winkel -= 120f;
            if (!(winkel >= 0f))
            {
                winkel = 0f;
            }
        }
        if (!(winkel <= 0f) && Podium == 0)
        {
            winkel = 15f;
        }
        // PingPong of 0.25 times Time.time goes from 0 to 1 and back every 8 seconds. SmoothStep
        // and the negation turn it into an angle that eases between -PendelSpeed and +PendelSpeed.
        // With PendelSpeed 15, the angle is -15 at lerp 0, 0 at lerp 0.5, and 15 at lerp 1.
        PendelLerp = Mathf.PingPong(0.25f * Time.time, 1f);
        PendelWinkel = Mathf.SmoothStep(PendelSpeed, PendelSpeed * -1f, RuntimeServices.UnboxSingle(PendelLerp)) * -1f;
        object obj = PendelWinkel;
        // Setting min and max to the same angle pins the hinge there. Each is read, changed and
        // assigned back separately because the limits are a struct copy.
        JointLimits limits = GetComponent<HingeJoint>().limits;
        limits.min = RuntimeServices.UnboxSingle(obj);
        GetComponent<HingeJoint>().limits = limits;
        object obj2 = PendelWinkel;
        JointLimits limits2 = GetComponent<HingeJoint>().limits;
        limits2.max = RuntimeServices.UnboxSingle(obj2);
        GetComponent<HingeJoint>().limits = limits2;
        winkel = Mathf.Clamp(winkel, -120f, 120f);
        float min2 = GetComponent<HingeJoint>().limits.min;
        Vector3 eulerAngles = transform.eulerAngles;
        eulerAngles.z = min2;
        transform.eulerAngles = eulerAngles;
    }

    /// <summary>
    /// Raises PendelSpeed by 0.04 while it is below winkel, then lowers it by 0.02 while it is
    /// above, waiting 10 seconds between steps.
    /// </summary>
    public virtual IEnumerator Schwingen()
    {
        while (winkel > PendelSpeed)
        {
            PendelSpeed += 0.04f;
            yield return new WaitForSeconds(10f);
        }
        while (winkel < PendelSpeed)
        {
            PendelSpeed -= 0.02f;
            yield return new WaitForSeconds(10f);
        }
    }

    static SickoSchaukel()
    {
    }

    public virtual void Main()
    {
    }
}
