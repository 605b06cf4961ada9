/*
 * Drives a hinge motor from the static speed, which chases futspeed at 9 per second. Held W grows
 * and S shrinks futspeed's size by 10 per second; W works only while MotorStart is 1. Values are
 * clamped to 0..85 for Richtung 0 and -85..0 for Richtung 1. X reverses direction only when the
 * motor's target velocity is exactly 0. Left ctrl toggles MotorStart and C toggles Parken.
 */
using Boo.Lang;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PartyRaiserRadscheibeDrehung : MonoBehaviour
{
	public float futspeed;

	[NonSerialized]
	public static float speed;

	public int Richtung;

	public int MotorStart;

	public int Parken;

	static PartyRaiserRadscheibeDrehung()
	{
		speed = 0.000000f;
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
		{
			// The motor takes last frame's speed, as speed is updated later in this method.
			JointMotor _value;
			float _value2;
			_value = GetComponent<HingeJoint>().motor;
			_value2 = speed;
			_value.targetVelocity = _value2;	
			GetComponent<HingeJoint>().motor = _value;
		}
		// Parking holds futspeed at ±10, set below, until the local z angle is strictly between
		// 266.5 and 278.5, then zeroes futspeed and ends parking.
		if (Parken == 1)
		{
			if (!((transform.localEulerAngles.z <= 266.500000f)))
			{
				if (!((transform.localEulerAngles.z >= 278.500000f)))
				{
					futspeed = 0.000000f;
					Parken = 0;
				}
			}
		}
		if (Input.GetKeyUp("c"))
		{
			if (Parken == 0)
			{
				Parken = 1;
			}
			else
			{
				Parken = 0;
			}
		}
		if (Input.GetKeyUp("x"))
		{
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
		if (Parken == 1 && Richtung == 0)
		{
			futspeed = 10.000000f;
		}
		if (Parken == 1 && Richtung == 1)
		{
			futspeed = -10.000000f;
		}
		// With the motor off, futspeed falls 85 per second, and speed falls 10 per second plus the
		// 9 per second approach, so a speed of 85 reaches 0 in about 4.5 seconds.
		if (MotorStart == 0 && Richtung == 0)
		{
			futspeed -= 85.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 0)
		{
			speed -= 10.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 1)
		{
			futspeed += 85.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 1)
		{
			speed += 10.000000f * Time.deltaTime;
		}
		if (Input.GetKey("w") && Richtung == 0 && MotorStart == 1)
		{
			futspeed += 10.000000f * Time.deltaTime;
		}
		if (Input.GetKey("s") && Richtung == 0)
		{
			futspeed -= 10.000000f * Time.deltaTime;
		}
		// For Richtung 0, speed rising from 0 to 85 at 9 per second takes about 9.4 seconds, after
		// which the clamps keep it at 85.
		if (!((speed >= futspeed)) && Richtung == 0)
		{
			speed += 9.000000f * Time.deltaTime;
		}
		if (!((speed <= futspeed)) && Richtung == 0)
		{
			speed -= 9.000000f * Time.deltaTime;
		}
		if (!((futspeed <= 85.000000f)) && Richtung == 0)
		{
			futspeed = 85.000000f;
		}
		if (!((futspeed >= 0.000000f)) && Richtung == 0)
		{
			futspeed = 0.000000f;
		}
		if (!((speed <= 85.000000f)) && Richtung == 0)
		{
			speed = 85.000000f;
		}
		if (!((speed >= 0.000000f)) && Richtung == 0)
		{
			speed = 0.000000f;
		}
		if (Input.GetKey("w") && Richtung == 1 && MotorStart == 1)
		{
			futspeed -= 10.000000f * Time.deltaTime;
		}
		if (Input.GetKey("s") && Richtung == 1)
		{
			futspeed += 10.000000f * Time.deltaTime;
		}
		if (!((speed <= futspeed)) && Richtung == 1)
		{
			speed -= 9.000000f * Time.deltaTime;
		}
		if (!((speed >= futspeed)) && Richtung == 1)
		{
			speed += 9.000000f * Time.deltaTime;
		}
		if (!((futspeed >= -85.000000f)) && Richtung == 1)
		{
			futspeed = -85.000000f;
		}
		if (!((futspeed <= 0.000000f)) && Richtung == 1)
		{
			futspeed = 0.000000f;
		}
		if (!((speed >= -85.000000f)) && Richtung == 1)
		{
			speed = -85.000000f;
		}
		if (!((speed <= 0.000000f)) && Richtung == 1)
		{
			speed = 0.000000f;
		}
	}

	public virtual void Main()
	{
	}
}
