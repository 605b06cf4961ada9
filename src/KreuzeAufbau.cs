/*
 * Drives the HingeJoint motor at +speed and prints the rounded speed and futspeed every frame. A
 * two-step start gates everything: Left Ctrl toggles MotorStart, Left Alt toggles MotorStart2 only
 * while MotorStart is 1, and MotorStart can only be toggled while MotorStart2 is 0. MotorStart2
 * gates motorpower (X on release), the Automatik cycle and how speedsave follows futspeed. Top
 * speed is 145, and futspeed, speed, speedsave and motorpower2 are static, so every instance
 * shares them.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[System.Serializable]
public class KreuzeAufbau : MonoBehaviour
{
	[System.NonSerialized]
	public static float futspeed;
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
	public int speed_rounded;
	public int futspeed_rounded;
	public int MotorStart2;

	public virtual void Update()
	{
		speed_rounded = (int)Mathf.Round(speed);
		futspeed_rounded = (int)Mathf.Round(futspeed);
		MonoBehaviour.print(speed_rounded);
		MonoBehaviour.print(futspeed_rounded);
		float value = speed;
		JointMotor val = base.GetComponent<HingeJoint>().motor;
		val.targetVelocity = value;
		base.GetComponent<HingeJoint>().motor = val;
		if (Input.GetKeyDown("left alt") && Vorbau == 0 && MotorStart == 1)
		{
			if (MotorStart2 == 0)
			{
				MotorStart2 = 1;
			}
			else
			{
				MotorStart2 = 0;
			}
		}
		if (Input.GetKeyDown("left ctrl") && Vorbau == 0 && MotorStart2 == 0)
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
		// K flips Automatik1 first, and the K checks below read the new value in the same frame.
		// So a press that makes it 1 starts Automatik when MotorStart2 is 1, and a press that
		// makes it 0 stops the cycle.
		if (Input.GetKeyDown("k"))
		{
			if (Automatik1 == 0)
			{
				Automatik1 = 1;
			}
			else
			{
				Automatik1 = 0;
			}
		}
		// X acts on release here. With MotorStart2 at 1 it toggles motorpower, and motorpower2
		// mirrors it.
		if (Input.GetKeyUp(KeyCode.X) && MotorStart2 == 1)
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
		if (Input.GetKeyUp(KeyCode.X) && MotorStart2 == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		if (MotorStart2 == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		if (Input.GetKeyDown("k") && Automatik1 == 1 && MotorStart2 == 1)
		{
			an = true;
			StartCoroutine(Automatik());
		}
		// While MotorStart2 is 0 this runs every frame. Because an is false, the coroutine started
		// here returns at once, StopAllCoroutines ends any running cycle, and futspeed returns to
		// 6.
		if ((Input.GetKeyDown("k") && Automatik1 == 0) || MotorStart2 == 0)
		{
			an = false;
			StartCoroutine(Automatik());
			StopAllCoroutines();
			futspeed = 6f;
		}
		if (Input.GetKey("w"))
		{
			futspeed = futspeed + (45f * Time.deltaTime);
		}
		if (Input.GetKey("s") || MotorStart2 == 0)
		{
			futspeed = futspeed - (45f * Time.deltaTime);
		}
		// speed climbs 7.2 or drops 7.55 units per second toward speedsave. For example, 0 to 145
		// takes about 20 s.
		if (!(speed >= speedsave))
		{
			speed = speed + (7.2f * Time.deltaTime);
		}
		if (!(speed <= speedsave))
		{
			speed = speed - (7.55f * Time.deltaTime);
		}
		if (!(futspeed <= 145f))
		{
			futspeed = 145f;
		}
		if (!(futspeed >= 0f))
		{
			futspeed = 0f;
		}
		if (!(speed <= 145f))
		{
			speed = 145f;
		}
		if (!(speed >= 0f))
		{
			speed = 0f;
		}
		// With the motor on, the target never stays below 6.
		if (motorpower && !(futspeed > 6f))
		{
			futspeed = 6f;
		}
		if (motorpower && !Input.GetKey("d") && MotorStart2 == 1)
		{
			speedsave = futspeed;
		}
		if (!motorpower)
		{
			speedsave = 0f;
		}
		// Runs after the other speedsave assignments, so holding D forces a target of 6 whether or
		// not motorpower is on.
		if (Input.GetKey("d") && MotorStart2 == 1)
		{
			speedsave = 6f;
		}
	}

	/// <summary>
	/// Each pass lasts 218 s: after 13 s the target becomes 130, after 175 s it drops to 6, then it
	/// holds 6 for two 15 s waits. The loop ends only when an is false at the top or the coroutines
	/// are stopped.
	/// </summary>
	public virtual IEnumerator Automatik()
	{
		while (an)
		{
			yield return new WaitForSeconds(13);
			futspeed = 130f;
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

	static KreuzeAufbau()
	{
	}
}
