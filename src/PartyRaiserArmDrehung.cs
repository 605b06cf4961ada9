/*
 * Drives a hinge motor from the static speed, which chases the wanted futspeed at 4 per second and
 * is read by PartyRaiserArmSound for pitch. Held Q grows and A shrinks futspeed's size by 7 per
 * second; Q works only while MotorStart is 1. Both values are clamped to 0..60 for Richtung 0 or
 * -60..0 for Richtung 1. Left ctrl toggles MotorStart, Y reverses direction and C toggles Parken.
 */
using Boo.Lang;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PartyRaiserArmDrehung : MonoBehaviour
{
	public float futspeed;

	[NonSerialized]
	public static float speed;

	public int Richtung;

	public int MotorStart;

	public int Parken;

	static PartyRaiserArmDrehung()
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
			// The motor takes speed before this frame's update, so it trails by one frame.
			JointMotor _value;
			float _value2;
			_value = GetComponent<HingeJoint>().motor;
			_value2 = speed;
			_value.targetVelocity = _value2;	
			GetComponent<HingeJoint>().motor = _value;
		}
		if (Parken == 1 && Richtung == 0)
		{
			futspeed = 10.000000f;
		}
		if (Parken == 1 && Richtung == 1)
		{
			futspeed = -10.000000f;
		}
		// Parking holds futspeed at ±10 until the local z angle is strictly between 77.5 and
		// 102.5, then zeroes futspeed and ends parking.
		if (Parken == 1)
		{
			if (!((transform.localEulerAngles.z <= 77.500000f)))
			{
				if (!((transform.localEulerAngles.z >= 102.500000f)))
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
		if (Input.GetKeyUp("y"))
		{
			// Direction can flip only while the motor's target velocity is exactly 0.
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
		// With the motor off, futspeed falls 60 per second, and speed falls 2 per second on top of
		// the approach below, so a speed of 60 reaches 0 in about 10 seconds. Richtung 1 mirrors
		// the signs.
		if (MotorStart == 0 && Richtung == 0)
		{
			futspeed -= 60.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 0)
		{
			speed -= 2.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 1)
		{
			futspeed += 60.000000f * Time.deltaTime;
		}
		if (MotorStart == 0 && Richtung == 1)
		{
			speed += 2.000000f * Time.deltaTime;
		}
		if (Input.GetKey("q") && Richtung == 0 && MotorStart == 1)
		{
			futspeed += 7.000000f * Time.deltaTime;
		}
		if (Input.GetKey("a") && Richtung == 0)
		{
			futspeed -= 7.000000f * Time.deltaTime;
		}
		if (!((speed >= futspeed)) && Richtung == 0)
		{
			speed += 4.000000f * Time.deltaTime;
		}
		if (!((speed <= futspeed)) && Richtung == 0)
		{
			speed -= 4.000000f * Time.deltaTime;
		}
		if (!((futspeed <= 60.000000f)) && Richtung == 0)
		{
			futspeed = 60.000000f;
		}
		if (!((futspeed >= 0.000000f)) && Richtung == 0)
		{
			futspeed = 0.000000f;
		}
		if (!((speed <= 60.000000f)) && Richtung == 0)
		{
			speed = 60.000000f;
		}
		if (!((speed >= 0.000000f)) && Richtung == 0)
		{
			speed = 0.000000f;
		}
		if (Input.GetKey("q") && Richtung == 1 && MotorStart == 1)
		{
			futspeed -= 7.000000f * Time.deltaTime;
		}
		if (Input.GetKey("a") && Richtung == 1)
		{
			futspeed += 7.000000f * Time.deltaTime;
		}
		if (!((speed <= futspeed)) && Richtung == 1)
		{
			speed -= 4.000000f * Time.deltaTime;
		}
		if (!((speed >= futspeed)) && Richtung == 1)
		{
			speed += 4.000000f * Time.deltaTime;
		}
		if (!((futspeed >= -60.000000f)) && Richtung == 1)
		{
			futspeed = -60.000000f;
		}
		if (!((futspeed <= 0.000000f)) && Richtung == 1)
		{
			futspeed = 0.000000f;
		}
		if (!((speed >= -60.000000f)) && Richtung == 1)
		{
			speed = -60.000000f;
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
