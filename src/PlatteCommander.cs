/*
 * Each frame, this drives the object's HingeJoint motor from a smoothed speed and fades two sounds
 * to match it. Keys and the static fenster values of other components set MotorStart and
 * motorpower. Q and A move the target futspeed, which becomes speedsave while the drive is
 * powered. speed then ramps toward speedsave, and the next frame writes it, negated, as the
 * motor's target velocity. speed, speedsave, motorpower2, MotorStart, speed_rounded and Knopf are
 * static, so every instance shares them.
 */
using System;
using UnityEngine;

[Serializable]
public class PlatteCommander : MonoBehaviour 
{
	public float futspeed;
	[NonSerialized]
	public static float speedsave;
	[NonSerialized]
	public static float speed;
	public bool motorpower;
	[NonSerialized]
	public static bool motorpower2;
	public bool block;
	[NonSerialized]
	public static int MotorStart;
	public bool an;
	public int Automatik1;
	public int Gondelbremse;
	[NonSerialized]
	public static int speed_rounded;
	public int futspeed_rounded;
	public AudioSource Audio;
	public AudioSource audio2;
	public GameObject Gondel;
	public GameObject Kreuz;
	[NonSerialized]
	public static int Knopf;
	public virtual  void  Update ()
	{
		var on = true;
		speed_rounded = ((int)(Mathf.Round(speed) ));
		print(speed_rounded);
		futspeed_rounded = ((int)(Mathf.Round(futspeed) ));
		print(futspeed_rounded);
		// Speeds are compared after rounding, so Audio drops by 0.06 a frame toward 0.5 once speed
		// is within half a unit of futspeed, and rises by 0.06 a frame otherwise.
		if (Mathf.Round(speed) == Mathf.Round(futspeed) && !(Audio.volume <= 0.5f)) 
		{
			Audio.volume -= 0.06f;
		}
		else 
		{
			Audio.volume += 0.06f;
		}
		// While the drive is powered, audio2 is nudged by 0.06 a frame, roughly between 0.2 and
		// 0.5. It rises while rounded speed is below its target and falls once speed reaches or
		// passes it; some steps also depend on the Gondel motor force.
		if (motorpower == on && Mathf.Round(speed) == Mathf.Round(futspeed) && !(audio2.volume <= 0.2f)) 
		{
			audio2.volume -= 0.06f;
		}
		if (motorpower == on && !(Mathf.Round(speed) >= 3) && !(audio2.volume >= 0.5f)) 
		{
			if (!(Gondel.GetComponent<HingeJoint>().motor.force <= 0.1f)) 
			{
				audio2.volume += 0.06f;
			}
		}
		if (motorpower == on && Mathf.Round(speed) == 3 && !(audio2.volume <= 0.2f)) 
		{
			if (!(Gondel.GetComponent<HingeJoint>().motor.force <= 0.1f)) 
			{
				audio2.volume -= 0.06f;
			}
		}
		if (motorpower == on && !(Mathf.Round(speed) >= Mathf.Round(futspeed)) && !(audio2.volume >= 0.5f)) 
		{
			if (!(Gondel.GetComponent<HingeJoint>().motor.force >= 0.1f)) 
			{
				audio2.volume += 0.06f;
			}
		}
		if (motorpower == on && !(Mathf.Round(speed) <= Mathf.Round(futspeed)) && !(audio2.volume <= 0.2f)) 
		{
			audio2.volume -= 0.06f;
		}
		// With the drive off, audio2 fades toward 0 when rounded speed is below 4 and toward 0.2
		// when it is above 4. When it is exactly 4, neither branch runs.
		if (!motorpower && !(audio2.volume <= 0) && !(Mathf.Round(speed) >= 4)) 
		{
			audio2.volume -= 0.06f;
		}
		if (!motorpower && !(audio2.volume <= 0.2f) && !(Mathf.Round(speed) <= 4)) 
		{
			audio2.volume -= 0.06f;
		}
		// This uses speed from the previous frame, because speed is ramped further down in this
		// method.
		float targetVelocity =  - speed;
		JointMotor jointMotor;
		jointMotor =  GetComponent<HingeJoint>().motor;
		jointMotor.targetVelocity = targetVelocity;
		GetComponent<HingeJoint>().motor = jointMotor;
		// At most one of the two checks runs per frame, so one left ctrl press toggles MotorStart.
		if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown("left ctrl") && MotorStart == 0) 
		{
			MotorStart = 1;
		}
		else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown("left ctrl") && MotorStart == 1) 
		{
			MotorStart = 0;
		}
		// Knopf is set to 1 while the drive is off and 0 while it is on, using motorpower as it
		// stood before this frame's Y handling.
		if (!motorpower && Knopf == 0) 
		{
			Knopf = 1;
		}
		if (motorpower && Knopf == 1) 
		{
			Knopf = 0;
		}
		// Because && binds tighter than ||, a futspeed above 0.01 alone flips useGravity on every
		// frame. The MotorStart == 0 check below then forces gravity off again.
		if (futspeed > 0.01f || !(futspeed >= - 0.01f) && MotorStart == 1) 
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
		if (MotorStart == 0 && GetComponent<Rigidbody>().useGravity == on) 
		{
			GetComponent<Rigidbody>().useGravity = false;
		}
		// A Y press switches the drive on here when it was off, and off in the stop check below
		// when it was on at the start of the frame.
		bool wasPowered = motorpower;
		if (Input.GetKeyDown(KeyCode.Y) && MotorStart == 1 || CommanderMotor1Start.fenster == 1 && MotorStart == 1) 
		{
			block = true;
			if (!motorpower) 
			{
				motorpower = true;
				motorpower2 = true;
			}
		}
		if (Input.GetKeyDown(KeyCode.Y) && MotorStart == 1 && wasPowered || (CommanderMotor1Stop.fenster == 1 && MotorStart == 1 || CommanderFahrpultKnopfAllesStop1.fenster == 1 && MotorStart == 1)) 
		{
			block = false;
			if (motorpower) 
			{
				motorpower = false;
				motorpower2 = false;
			}
		}
		if (Input.GetKeyDown(KeyCode.Y) && MotorStart == 0 || (CommanderMotor1Stop.fenster == 1 && MotorStart == 0 || CommanderFahrpultKnopfAllesStop1.fenster == 1 && MotorStart == 0)) 
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		// When MotorStart is 0, the drive is always left off, whatever the checks above decided
		// this frame.
		if (MotorStart == 0) 
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		// Q and A move the target by 12 units per second. For example, with a 0.02 s frame, one
		// frame changes it by 0.24. The target also drains while MotorStart is 0.
		if (Input.GetKey(KeyCode.Q)) 
		{
			futspeed += 12 * Time.deltaTime;
		}
		if (Input.GetKey(KeyCode.A) || MotorStart == 0) 
		{
			futspeed -= 12 * Time.deltaTime;
		}
		// speed rises toward speedsave at 3.5 units per second and falls at 4.25. For example,
		// speed 10, speedsave 20 and a 0.02 s frame give 10.07.
		if (!(speed >= speedsave)) 
		{
			new WaitForSeconds(1.5f);
			speed += 3.5f * Time.deltaTime;
		}
		if (!(speed <= speedsave)) 
		{
			speed -= 4.25f * Time.deltaTime;
		}
		// futspeed is kept within 0 to 60.
		if (!(futspeed <= 60)) 
		{
			futspeed = 60;
		}
		if (!(futspeed >= 0)) 
		{
			futspeed = 0;
		}
		// The caps on speed depend on the other joints. The 60 cap applies only when the Gondel
		// motor force is below 0.1, the 3 cap only when that force is above 0.1, and the floor of
		// 0 only when the Kreuz target velocity is below 1.
		if (!(speed <= 60)) 
		{
			if (!(Gondel.GetComponent<HingeJoint>().motor.force >= 0.1f)) 
			{
				speed = 60;
			}
		}
		if (!(speed <= 3)) 
		{
			if (!(Gondel.GetComponent<HingeJoint>().motor.force <= 0.1f)) 
			{
				speed = 3;
			}
		}
		if (!(speed >= 0)) 
		{
			if (!(Kreuz.GetComponent<HingeJoint>().motor.targetVelocity >= 1)) 
			{
				speed = 0;
			}
		}
		// A powered drive never targets less than 3.
		if (motorpower && !(futspeed > 3)) 
		{
			futspeed = 3;
		}
		// These steps run in order, and the last one wins. When powered and E is not held,
		// speedsave follows futspeed. When unpowered, speedsave is 0. Holding E with MotorStart at
		// 1 then sets it to 3, even when the drive is off.
		if (motorpower && !Input.GetKey(KeyCode.E) && MotorStart == 1) 
		{
			speedsave = futspeed;
		}
		if (!motorpower) 
		{
			speedsave = 0;
		}
		if (Input.GetKey(KeyCode.E) && MotorStart == 1) 
		{
			speedsave = 3;
		}
	}
	public virtual  void  Main ()
	{
	}
}
