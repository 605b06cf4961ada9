/*
 * Drives this object's HingeJoint motor at the negative of the static speed. speed eases toward
 * speedsave, which follows the player target futspeed while motorpower is on. Left Ctrl toggles
 * MotorStart only while Vorbau is 0, and Backspace toggles Vorbau only while MotorStart is 0. With
 * MotorStart on, X toggles motorpower, W and S move futspeed, D holds speedsave at 6, and J and K
 * start or stop the timed Automatik cycle. speed, speedsave and motorpower2 are static, so all
 * instances share them.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class Kreuz : MonoBehaviour
{
	public float futspeed;
	[System.NonSerialized]
	public static float speedsave;
	[System.NonSerialized]
	public static float speed;
	public bool motorpower;
	[System.NonSerialized]
	public static bool motorpower2;
	public bool block;
	public int MotorStart;
	public bool an;
	public int Automatik1;
	public int Vorbau;
	public HingeJoint Platte;

	public virtual void Update()
	{
		// The motor receives the speed left by the previous frame, because speed is only updated
		// further down this method.
		float value = (0 - speed);
		JointMotor val = base.GetComponent<HingeJoint>().motor;
		val.targetVelocity = value;
		base.GetComponent<HingeJoint>().motor = val;
		if (Input.GetKeyDown("left ctrl") && Vorbau == 0)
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
		if (Input.GetKeyDown("backspace") && MotorStart == 0)
		{
			if (Vorbau == 0)
			{
				Vorbau = 1;
			}
			else
			{
				Vorbau = 0;
			}
		}
		if (Input.GetKeyDown("j") && Automatik1 == 0 && MotorStart == 1)
		{
			Automatik1 = 1;
		}
		if (Input.GetKeyDown("k") && Automatik1 == 1 && MotorStart == 1)
		{
			Automatik1 = 0;
		}
		if (Input.GetKeyDown(KeyCode.X) && MotorStart == 1)
		{
			block = true;
			if (!motorpower)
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
		if (Input.GetKeyDown(KeyCode.X) && MotorStart == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		if (MotorStart == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		// GetKey is true on every frame J is held, so each of those frames starts another
		// Automatik coroutine.
		if (Input.GetKey("j") && MotorStart == 1)
		{
			an = true;
			StartCoroutine(Automatik());
		}
		// While MotorStart is 0 this runs every frame. It ends any cycle and resets futspeed to 6,
		// and the Automatik started here returns at once because an is false.
		if (Input.GetKey("k") || MotorStart == 0)
		{
			an = false;
			StopAllCoroutines();
			futspeed = 6f;
			StartCoroutine(Automatik());
		}
		if (Input.GetKey("w"))
		{
			futspeed = futspeed + (45f * Time.deltaTime);
		}
		if (Input.GetKey("s") || MotorStart == 0)
		{
			futspeed = futspeed - (45f * Time.deltaTime);
		}
		// speed rises 6.25 or falls 6.75 units per second toward speedsave. For example, going
		// from 0 to a target of 156 takes about 25 s.
		if (!(speed >= speedsave))
		{
			speed = speed + (6.25f * Time.deltaTime);
		}
		if (!(speed <= speedsave))
		{
			speed = speed - (6.75f * Time.deltaTime);
		}
		if (!(futspeed <= 156f))
		{
			futspeed = 156f;
		}
		if (!(futspeed >= 0f))
		{
			futspeed = 0f;
		}
		if (!(speed <= 156f))
		{
			speed = 156f;
		}
		if (!(speed >= 0f))
		{
			speed = 0f;
		}
		// While the motor is on, futspeed cannot drop below 6, so 6 is the idle target.
		if (motorpower && !(futspeed > 6f))
		{
			futspeed = 6f;
		}
		// The last assignment wins: D sets the target to 6 even when motorpower is off, which
		// would otherwise leave it at 0.
		if (motorpower && !Input.GetKey("d") && MotorStart == 1)
		{
			speedsave = futspeed;
		}
		if (!motorpower)
		{
			speedsave = 0f;
		}
		if (Input.GetKey("d") && MotorStart == 1)
		{
			speedsave = 6f;
		}
	}

	/// <summary>
	/// Each pass lasts 218 s: after 13 s the target becomes 156, after 175 s more it returns to 6,
	/// and then two 15 s waits stay at 6. an is only checked between passes.
	/// </summary>
	public virtual IEnumerator Automatik()
	{
		while (an)
		{
			yield return new WaitForSeconds(13);
			futspeed = 156f;
			yield return new WaitForSeconds(175);
			futspeed = 6f;
			yield return new WaitForSeconds(15);
			futspeed = 6f;
			yield return new WaitForSeconds(15);
			futspeed = 6f;
		}
	}

	public virtual void Main()
	{
	}

	static Kreuz()
	{
	}
}
