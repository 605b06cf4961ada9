/*
 * Drives this object's HingeJoint motor from a speed value that eases toward a target, futspeed,
 * and uses keys to start, steer and reverse the spin. speed is static, so every instance writes
 * the same value to its own motor, and every instance's Update also changes it. Left Control
 * toggles MotorStart, and while MotorStart is 0 both values are pulled back to zero, which brakes
 * the spin. Richtung picks the range: 0 keeps both values between 0 and 55, and 1 keeps them
 * between -55 and 0.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GondelHalterDrehung : MonoBehaviour
{
    /// <summary>
    /// Dient zur Steuerung der Gondel von Innen sowie zum Stoppen der Gondeln
    /// </summary>
    [NonSerialized]
    public static float speed = 0;
    public float futspeed;

    public int Richtung = 0; // 0-> Nach Links  - 1 -> Nach rechts
    public int MotorStart;
    
    public void Update()
    {
        /////Hingepositonierung
        bool grav = true;
        // JointMotor is a struct, so it is copied, changed and assigned back. The target is
        // -speed, so Richtung 0 gives a negative target velocity.
        JointMotor motor = this.GetComponent<HingeJoint>().motor;
        motor.targetVelocity = -speed;
        this.GetComponent<HingeJoint>().motor = motor;

        ///Funktionen Dreh Aufzug
        if (Input.GetKeyDown(KeyCode.LeftControl))
        {
            if (MotorStart == 0)
                MotorStart = 1;
            else
                MotorStart = 0;
        }

        ///Gravitation

        if (futspeed > 0.01f || futspeed < -0.01f && MotorStart == 1)
        {
            // Because && binds tighter than ||, MotorStart is checked only for negative futspeed.
            // While the condition holds, gravity flips on every frame.
            if (this.GetComponent<Rigidbody>().useGravity == false)
                this.GetComponent<Rigidbody>().useGravity = true;
            else
                this.GetComponent<Rigidbody>().useGravity = false;
        }

        if (MotorStart == 0 && this.GetComponent<Rigidbody>().useGravity == grav)
               this.GetComponent<Rigidbody>().useGravity = false;
        


        ////Tastasturlogik

        if (Input.GetKey(KeyCode.E))
            if (this.GetComponent<HingeJoint>().motor.targetVelocity == 0)
                if (Richtung == 0)
                    Richtung = 1;
                else
                    Richtung = 0;

        // Like the E check above, holding D flips Richtung in every frame in which the motor
        // target is exactly 0, which means while speed is 0.
        if (Input.GetKey(KeyCode.D))
            if (this.GetComponent<HingeJoint>().motor.targetVelocity == 0)
                if (Richtung == 0)
                    Richtung = 1;
                else
                    Richtung = 0;
        


        //////SPIN/////
            if (MotorStart == 0 && Richtung == 0)
            futspeed -= 55 * Time.deltaTime;

        // Braking with Richtung 0: futspeed drops 55 per second, and speed drops 2 per second plus
        // the 7 per second follow step below. A speed of 45 therefore reaches 0 in 5 seconds.
        if (MotorStart == 0 && Richtung == 0)
            speed -= 2 * Time.deltaTime;

        if (MotorStart == 0 && Richtung == 1)
            futspeed += 55 * Time.deltaTime;

        if (MotorStart == 0 && Richtung == 1)
            speed += 2 * Time.deltaTime;

        if (Input.GetKey(KeyCode.E) && Richtung == 0 && MotorStart == 1)
            futspeed +=  7 * Time.deltaTime;

        if (Input.GetKey(KeyCode.D) && Richtung == 0)
            futspeed -= 7 * Time.deltaTime;

        // speed follows futspeed at 7 per second in either direction, so it settles within one
        // step of the target.
        if (!(speed >= futspeed) && Richtung == 0)
            speed += 7 * Time.deltaTime;

        if (!(speed <= futspeed) && Richtung == 0)
            speed -= 7 * Time.deltaTime;

        if (!(futspeed <= 55) && Richtung == 0)
            futspeed = 55;

        if (!(futspeed >= 0) && Richtung == 0)
            futspeed = 0;

        if (!(speed <= 55) && Richtung == 0)
            speed = 55;

        if (!(speed >= 0) && Richtung == 0)
            speed = 0;

        if (Input.GetKey(KeyCode.D) && Richtung == 1 && MotorStart == 1)
            futspeed -= 7 * Time.deltaTime;

        if (Input.GetKey(KeyCode.E) && Richtung == 1)
            futspeed += 7 * Time.deltaTime;

        if (!(speed <= futspeed) && Richtung == 1)
            speed -= 7 * Time.deltaTime;

        if (!(speed >= futspeed) && Richtung == 1)
            speed += 7 * Time.deltaTime;

        if (!(futspeed >= -55) && Richtung == 1)
            futspeed = -55;

        if (!(futspeed <= 0) && Richtung == 1)
            futspeed = 0;

        if (!(speed >= -55) && Richtung == 1)
            speed = -55;

        if (!(speed <= 0) && Richtung == 1)
            speed = 0;
    }
}
