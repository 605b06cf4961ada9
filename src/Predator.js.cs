/*
 * Holds two hinge-motor controllers and two rain toggles. The motor classes share the same logic
 * on different keys. Each motor class has its own static speed, which eases toward futspeed.
 * Richtung selects a forward range of 0..55 or a reverse range of -55..0. Left ctrl toggles
 * MotorStart in both classes at once because both poll that key. The two rain classes each flip
 * their own flag on every release of U, and they set particles and audio volume respectively.
 */
using System.Runtime.CompilerServices;
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class PredatorGondelDrehung : MonoBehaviour
{
    public float futspeed;

    /// <summary>
    /// Static per class, so all instances of this class share one speed, and the motor is driven
    /// with its negation.
    /// </summary>
    [NonSerialized]
    public static float speed;

    public int Richtung;

    public int MotorStart;

    public virtual void Update()
    {
        bool on = true;
        float targetVelocity = -speed;
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKeyDown("left ctrl"))
        {
            if (MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        }
        if (futspeed > 0.01f || (!(futspeed >= -0.01f) && MotorStart == 1))
            if (!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        if (MotorStart == 0 && GetComponent<Rigidbody>().useGravity == on)
            GetComponent<Rigidbody>().useGravity = false;
        // Direction flips only while the motor target is exactly 0. That target was written from
        // -speed at the top of this frame, so speed must be 0.
        if (Input.GetKeyUp("x"))
            if (GetComponent<HingeJoint>().motor.targetVelocity == 0)
                if (Richtung == 0)
                    Richtung = 1;
                else
                    Richtung = 0;
        // With the motor off, the target slides to 0 at 55 per second and speed gets an extra 2
        // per second on top of the easing below. For example, forward speed 9 stops in about 2
        // seconds, since 9 divided by (2 + 2.5) is 2.
        if (MotorStart == 0 && Richtung == 0)
            futspeed -= 55 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 0)
            speed -= 2 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 1)
            futspeed += 55 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 1)
            speed += 2 * Time.deltaTime;
        // W raises the target only while MotorStart is 1, but S lowers it in either state. For
        // example, holding W for 4 seconds takes futspeed from 0 to 28.
        if (Input.GetKey("w") && Richtung == 0 && MotorStart == 1)
            futspeed += 7 * Time.deltaTime;
        if (Input.GetKey("s") && Richtung == 0)
            futspeed -= 7 * Time.deltaTime;
        // These forward-direction steps and clamps apply only when Richtung is 0.
        if (!(speed >= futspeed) && Richtung == 0)
            speed += 2.5f * Time.deltaTime;
        if (!(speed <= futspeed) && Richtung == 0)
            speed -= 2.5f * Time.deltaTime;
        if (!(futspeed <= 55) && Richtung == 0)
            futspeed = 55;
        if (!(futspeed >= 0) && Richtung == 0)
            futspeed = 0;
        if (!(speed <= 55) && Richtung == 0)
            speed = 55;
        if (!(speed >= 0) && Richtung == 0)
            speed = 0;
        // In reverse the keys swap roles. W pushes the target toward -55 and S pulls it back
        // toward 0.
        if (Input.GetKey("w") && Richtung == 1 && MotorStart == 1)
            futspeed -= 7 * Time.deltaTime;
        if (Input.GetKey("s") && Richtung == 1)
            futspeed += 7 * Time.deltaTime;
        // Reverse speed follows at 6 per second. With the motor off it also gains 2 per second
        // from above, so it returns to 0 at 8 per second.
        if (!(speed <= futspeed) && Richtung == 1)
            speed -= 6 * Time.deltaTime;
        if (!(speed >= futspeed) && Richtung == 1)
            speed += 6 * Time.deltaTime;
        // Reverse clamps keep both values within -55..0, so the joint then receives a non-negative
        // velocity.
        if (!(futspeed >= -55) && Richtung == 1)
            futspeed = -55;
        if (!(futspeed <= 0) && Richtung == 1)
            futspeed = 0;
        if (!(speed >= -55) && Richtung == 1)
            speed = -55;
        if (!(speed <= 0) && Richtung == 1)
            speed = 0;
    }

    public new virtual void Main()
    {
    }

    static PredatorGondelDrehung()
    {
        speed = default;
    }
}
/// <summary>
/// Same control logic as PredatorGondelDrehung, using its own static speed, MotorStart and
/// Richtung. Y flips direction, and Q and A move the target.
/// </summary>
[Serializable]
public class RadscheibeDrehung : MonoBehaviour
{
    public float futspeed;

    [NonSerialized]
    public static float speed;

    public int Richtung;

    public int MotorStart;

    public virtual void Update()
    {
        bool on = true;
        float targetVelocity = -speed;
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetVelocity;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKeyDown("left ctrl"))
        {
            if (MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        }
        if (futspeed > 0.01f || (!(futspeed >= -0.01f) && MotorStart == 1))
            if (!GetComponent<Rigidbody>().useGravity)
                GetComponent<Rigidbody>().useGravity = true;
            else
                GetComponent<Rigidbody>().useGravity = false;
        if (MotorStart == 0 && GetComponent<Rigidbody>().useGravity == on)
            GetComponent<Rigidbody>().useGravity = false;
        // Y, on release, flips direction under the same condition that the motor target is exactly
        // 0.
        if (Input.GetKeyUp("y"))
            if (GetComponent<HingeJoint>().motor.targetVelocity == 0)
                if (Richtung == 0)
                    Richtung = 1;
                else
                    Richtung = 0;
        if (MotorStart == 0 && Richtung == 0)
            futspeed -= 55 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 0)
            speed -= 2 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 1)
            futspeed += 55 * Time.deltaTime;
        if (MotorStart == 0 && Richtung == 1)
            speed += 2 * Time.deltaTime;
        // Q raises the forward target only with the motor on, while A lowers it in either state.
        if (Input.GetKey("q") && Richtung == 0 && MotorStart == 1)
            futspeed += 7 * Time.deltaTime;
        if (Input.GetKey("a") && Richtung == 0)
            futspeed -= 7 * Time.deltaTime;
        if (!(speed >= futspeed) && Richtung == 0)
            speed += 2.5f * Time.deltaTime;
        if (!(speed <= futspeed) && Richtung == 0)
            speed -= 2.5f * Time.deltaTime;
        if (!(futspeed <= 55) && Richtung == 0)
            futspeed = 55;
        if (!(futspeed >= 0) && Richtung == 0)
            futspeed = 0;
        if (!(speed <= 55) && Richtung == 0)
            speed = 55;
        if (!(speed >= 0) && Richtung == 0)
            speed = 0;
        // In reverse, Q drives the target toward -55 and A back toward 0.
        if (Input.GetKey("q") && Richtung == 1 && MotorStart == 1)
            futspeed -= 7 * Time.deltaTime;
        if (Input.GetKey("a") && Richtung == 1)
            futspeed += 7 * Time.deltaTime;
        if (!(speed <= futspeed) && Richtung == 1)
            speed -= 6 * Time.deltaTime;
        if (!(speed >= futspeed) && Richtung == 1)
            speed += 6 * Time.deltaTime;
        if (!(futspeed >= -55) && Richtung == 1)
            futspeed = -55;
        if (!(futspeed <= 0) && Richtung == 1)
            futspeed = 0;
        if (!(speed >= -55) && Richtung == 1)
            speed = -55;
        if (!(speed <= 0) && Richtung == 1)
            speed = 0;
    }

    public new virtual void Main()
    {
    }

    static RadscheibeDrehung()
    {
        speed = default;
    }
}
/// <summary>
/// Toggles cxn on each release of U and plays or stops the attached particle system to match.
/// </summary>
[Serializable]
public class Regen : MonoBehaviour
{
    public int Bewolkung;

    public int cxn;

    public virtual void Update()
    {
        if (Input.GetKeyUp("u"))
            if (cxn == 0)
                cxn = 1;
            else
                cxn = 0;
        // The toggle above runs first, so these checks see the new value. For example, the first
        // release sets cxn to 1 and starts playback.
        if (Input.GetKeyUp("u") && cxn == 1)
            GetComponent<ParticleSystem>().Play();
        if (Input.GetKeyUp("u") && cxn == 0)
            GetComponent<ParticleSystem>().Stop();
    }

    public new virtual void Main()
    {
    }
}
/// <summary>
/// Keeps its own Regen flag, separate from the Regen component's cxn, and toggles it on the same U
/// release. Instead of starting or stopping playback, it sets the attached AudioSource's volume.
/// </summary>
[Serializable]
public class RegenSound : MonoBehaviour
{
    public int Bewolkung;

    public int Regen;

    public AudioSource Sound1;

    public virtual void Update()
    {
        if (Input.GetKeyUp("u"))
            if (this.Regen == 0)
                this.Regen = 1;
            else
                this.Regen = 0;
        // Volume becomes 0.5 when the flag turns on and 0 when it turns off. Playback itself is
        // never started or stopped here.
        if (Input.GetKeyUp("u") && this.Regen == 1)
            GetComponent<AudioSource>().volume = 0.5f;
        if (Input.GetKeyUp("u") && this.Regen == 0)
            GetComponent<AudioSource>().volume = 0;
    }

    public new virtual void Main()
    {
    }
}
