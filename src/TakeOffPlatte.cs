/*
 * Drives a hinge-jointed platform's motor from a target speed set with keys, easing the actual
 * speed toward it each frame. Update toggles motor start with left Ctrl and power with Y, and
 * moves futspeed with Q and A. While power is on, it copies futspeed into the static speedsave.
 * speed then ramps toward speedsave and is fed, negated, to the HingeJoint motor. speed and
 * motorpower2 are static so other scripts can read them; the pitch script reads speed. Automatik
 * is a coroutine that scripts futspeed over time.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TakeOffPlatte : MonoBehaviour
{
	public float futspeed;
	static public float speedsave;
	static public float speed;
	public bool motorpower;
	static public bool motorpower2;
	public bool block;
	public int MotorStart;
	public bool an;
	public AudioSource Audio;
	public int speed_rounded;
	public int futspeed_rounded;

	public void Update ()
	{
		bool on = true;
		// Rounded values are logged every frame, and the motor uses the rounded speed, so the
		// target velocity changes in whole steps.
		speed_rounded = (int)Mathf.Round(speed);
		print(speed_rounded);
		futspeed_rounded = (int)Mathf.Round(futspeed);
		print(futspeed_rounded);
		// JointMotor is a struct, so it is copied, changed and assigned back for the change to
		// take effect.
		JointMotor motor = GetComponent<HingeJoint>().motor;
		motor.targetVelocity = -speed_rounded;
		GetComponent<HingeJoint>().motor = motor;
		// Sound is quieter once actual and target speeds round to the same value, e.g. 69.6 and
		// 70.4 both round to 70.
		if(Mathf.Round(speed) == Mathf.Round(futspeed))
		{
			Audio.volume = 0.5f;
		}
		else
		{
			Audio.volume = 1;
		}
		if(Input.GetKeyDown("left ctrl"))
		{
			if(MotorStart == 0)
			{
				MotorStart = 1;
			}
			else
			{
				MotorStart = 0;
			}
		}
		if(futspeed > 0.01f || !(futspeed >= -0.01f) && MotorStart == 1)
		{
			if(!GetComponent<Rigidbody>().useGravity)
			{
				GetComponent<Rigidbody>().useGravity = true;
			}
			else
			{
				GetComponent<Rigidbody>().useGravity = false;
			}
		}
		// on is always true, so gravity is switched off whenever the motor is not started.
		if(MotorStart == 0 && GetComponent<Rigidbody>().useGravity == on)
		{
			GetComponent<Rigidbody>().useGravity = false;
		}
		if(Input.GetKeyDown(KeyCode.Y) && MotorStart == 1)
		{
			block = true;
			if(!motorpower)
			{
				motorpower = true;
				motorpower2 = true;
			}
			else
			{
				motorpower = false;
				motorpower2 = false;
			}
		}
		if(Input.GetKeyDown(KeyCode.Y) && MotorStart == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		// This runs after the Y checks, so while the motor is not started, power stays off
		// whatever key was pressed.
		if(MotorStart == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		if(Input.GetKey(KeyCode.Q))
		{
			futspeed += 12 * Time.deltaTime;
		}
		// With the motor not started, the target drains at 12 per second, e.g. from 75 to 0 in
		// 6.25 seconds.
		if(Input.GetKey(KeyCode.A) || MotorStart == 0)
		{
			futspeed -= 12 * Time.deltaTime;
		}
		// speed chases speedsave at 3.5 per second upward and 4.25 downward, e.g. from 0 to 70 it
		// takes about 20 seconds.
		if(!(speed >= speedsave))
		{
			speed += 3.5f * Time.deltaTime;
		}
		if(!(speed <= speedsave))
		{
			speed -= 4.25f * Time.deltaTime;
		}
		// Both speeds are held in 0 to 75, which keeps the pitch script's speed / 75 within 0 to
		// 1.
		if(!(futspeed <= 75))
		{
			futspeed = 75;
		}
		if(!(futspeed >= 0))
		{
			futspeed = 0;
		}
		if(!(speed <= 75))
		{
			speed = 75;
		}
		if(!(speed >= 0))
		{
			speed = 0;
		}
		// With power on, the target never drops below 3.
		if(motorpower && !(futspeed > 3))
		{
			futspeed = 3;
		}
		if(motorpower && !Input.GetKey(KeyCode.F) && MotorStart == 1)
		{
			speedsave = futspeed;
		}
		// These steps run in order, so holding F with the motor started overrides both the copy
		// and the zero with 3.
		if(!motorpower)
		{
			speedsave = 0;
		}
		if(Input.GetKey(KeyCode.F) && MotorStart == 1)
		{
			speedsave = 3;
		}
	}

	/// <summary>
	/// Runs only when started as a coroutine. an is checked once per full cycle, so clearing it
	/// ends the loop after the current sequence. The values set here reach the motor only through
	/// Update's copy into speedsave, and only while power is on.
	/// </summary>
	public IEnumerator Automatik ()
	{
		while(an)
		{
			yield return new WaitForSeconds(3);
			futspeed = 18;
			yield return new WaitForSeconds(10);
			futspeed = 70;
			yield return new WaitForSeconds(20);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 18;
			yield return new WaitForSeconds(20);
			futspeed = 70;
			yield return new WaitForSeconds(6.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 70;
			yield return new WaitForSeconds(5.5f);
			futspeed = 52;
			yield return new WaitForSeconds(3.5f);
			futspeed = 18;
			yield return new WaitForSeconds(15);
			futspeed = 70;
			yield return new WaitForSeconds(25);
			futspeed = 3;
			yield return new WaitForSeconds(15);
			futspeed = 3;
			yield return new WaitForSeconds(15);
			futspeed = 3;
		}
	}
}
