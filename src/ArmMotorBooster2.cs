/*
 * Drives a hinge-joint motor each frame from a shared static speed that eases toward a target
 * futspeed, with separate keys to start the motor, reverse direction and trim the target.
 * Direction 0 keeps both values in 0 to 55 and direction 1 keeps them in -55 to 0, while with the
 * motor off both values decay toward zero. A Podium flag, set from a second object's height,
 * decides whether the q and a trim keys act.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ArmMotorBooster2 : MonoBehaviour
{
    public float futspeed;
    [NonSerialized]
    public static float speed;
    public int Richtung;
    public int Podium;
    public GameObject Podium2;
    public int MotorStart;

    // Update is called once per frame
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
        float targetSpeed = speed;
        // The motor takes the speed left by the previous frame, so changes made below reach the
        // joint one frame later.
        JointMotor motor = GetComponent<HingeJoint>().motor;
        motor.targetVelocity = targetSpeed;
        GetComponent<HingeJoint>().motor = motor;
        if (Input.GetKeyUp("y"))
        {
            // Direction may flip only when the velocity just applied is exactly zero, meaning the
            // arm has stopped.
            if (GetComponent<HingeJoint>().motor.targetVelocity == 0)
            {
                if (Richtung == 0)
                {
                    Richtung = 1;
                }
                else
                {
                    Richtung = 0;
                }
            }
        }
        // With the motor off, the target falls at 55 per second and speed at 2 per second on top
        // of the 2.5 per second chase below, and the clamps then hold both at zero.
        if (MotorStart == 0 && Richtung == 0)
        {
            futspeed -= 55 * Time.deltaTime;
        }
        if (MotorStart == 0 && Richtung == 0)
        {
            speed -= 2 * Time.deltaTime;
        }
        if (MotorStart == 0 && Richtung == 1)
        {
            futspeed += 55 * Time.deltaTime;
        }
        if (MotorStart == 0 && Richtung == 1)
        {
            speed += 2 * Time.deltaTime;
        }
        // Podium changes only while stopped with the motor on, and a height of exactly 546 leaves
        // it unchanged.
        if (!(Podium2.transform.localPosition.y >= 546))
        {
            if (GetComponent<HingeJoint>().motor.targetVelocity == 0 && MotorStart == 1 && Podium == 1)
            {
                Podium = 0;
            }
        }
        if (!(Podium2.transform.localPosition.y <= 546))
        {
            if (GetComponent<HingeJoint>().motor.targetVelocity == 0 && MotorStart == 1 && Podium == 0)
            {
                Podium = 1;
            }
        }
        if (Input.GetKey("q") && Podium == 0 && Richtung == 0 && MotorStart == 1)
        {
            futspeed += 7 * Time.deltaTime;
        }
        if (Input.GetKey("a") && Podium == 0 && Richtung == 0)
        {
            futspeed -= 7 * Time.deltaTime;
        }
        // Speed chases futspeed at 2.5 per second, so going from 0 toward 10 takes 4 seconds.
        if (!(speed >= futspeed) && Richtung == 0)
        {
            speed += 2.5f * Time.deltaTime;
        }
        if (!(speed <= futspeed) && Richtung == 0)
        {
            speed -= 2.5f * Time.deltaTime;
        }
        if (!(futspeed <= 55) && Richtung == 0)
        {
            futspeed = 55;
        }
        if (!(futspeed >= 0) && Richtung == 0)
        {
            futspeed = 0;
        }
        if (!(speed <= 55) && Richtung == 0)
        {
            speed = 55;
        }
        if (!(speed >= 0) && Richtung == 0)
        {
            speed = 0;
        }
        if (Input.GetKey("q") && Podium == 0 && Richtung == 1 && MotorStart == 1)
        {
            futspeed -= 7 * Time.deltaTime;
        }
        if (Input.GetKey("a") && Podium == 0 && Richtung == 1)
        {
            futspeed += 7 * Time.deltaTime;
        }
        if (!(speed <= futspeed) && Richtung == 1)
        {
            speed -= 2.5f * Time.deltaTime;
        }
        if (!(speed >= futspeed) && Richtung == 1)
        {
            speed += 2.5f * Time.deltaTime;
        }
        if (!(futspeed >= -55) && Richtung == 1)
        {
            futspeed = -55;
        }
        if (!(futspeed <= 0) && Richtung == 1)
        {
            futspeed = 0;
        }
        if (!(speed >= -55) && Richtung == 1)
        {
            speed = -55;
        }
        if (!(speed <= 0) && Richtung == 1)
        {
            speed = 0;
        }
    }
}
