/*
 * Drives a hinge-jointed gondola from keyboard toggles and rotation angles. Each Update first
 * reads keys: left ctrl switches the motor, p the brakes, e arms, and d, c and f disarm. Angle
 * windows on this object's local Y and on the Podium's X and Y rotation then set the target
 * futspeed to 0 or 40. The static speed ramps toward that target and is written to the HingeJoint
 * motor, and start or stop windows can also write 40 or 0 straight to the motor. Both values end
 * every frame clamped to 0..40.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;











[Serializable]
public class SickoGondel : MonoBehaviour
{
	/// <summary>
	/// Target motor velocity; this code only sets it to 0 or 40, and it is clamped to that range at
	/// the end of Update.
	/// </summary>
	public float futspeed;

	/// <summary>
	/// Current ramped velocity; it is static, so every SickoGondel instance reads and steps the
	/// same value.
	/// </summary>
	[NonSerialized]
	public static float speed;

	public int Richtung;

	public int MotorStart;

	public int StartStopp;

	public int StartStopp2;

	public int StartStopp3;

	public GameObject Podium;

	/// <summary>
	/// Both brake flags are flipped by the same p press, so they stay equal when they start equal;
	/// Sicherheitsbremse gates arming and the second and third stop windows, and Sicherheitsbremse2
	/// gates the go windows.
	/// </summary>
	public int Sicherheitsbremse;

	public int Sicherheitsbremse2;

	public SickoGondel()
	{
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
		if (MotorStart == 0)
		{
			if (!(futspeed <= 1f))
			{
				futspeed = 0f;
			}
		}
		if (Input.GetKeyDown("p"))
		{
			if (MotorStart == 1)
			{
				if (Sicherheitsbremse == 0)
				{
					Sicherheitsbremse = 1;
				}
				else
				{
					Sicherheitsbremse = 0;
				}
			}
		}
		if (Input.GetKeyDown("p"))
		{
			if (MotorStart == 1)
			{
				if (Sicherheitsbremse2 == 0)
				{
					Sicherheitsbremse2 = 1;
				}
				else
				{
					Sicherheitsbremse2 = 0;
				}
			}
		}
		if (futspeed == 0f)
		{
			JointMotor motor = this.GetComponent<HingeJoint>().motor;
			motor.targetVelocity = 0f;
			this.GetComponent<HingeJoint>().motor = motor;
		}
		// Arming needs the motor on and the Podium's X rotation strictly between 309 and 310
		// degrees; StartStopp2 and StartStopp3 also need the brake on.
		if (Input.GetKeyDown("e"))
		{
			if (StartStopp == 0)
			{
				if (MotorStart == 1)
				{
					if (!(Podium.transform.eulerAngles.x <= 309f))
					{
						if (!(Podium.transform.eulerAngles.x >= 310f))
						{
							StartStopp = 1;
						}
					}
				}
			}
		}
		if (Input.GetKeyDown("e"))
		{
			if (StartStopp2 == 0)
			{
				if (MotorStart == 1)
				{
					if (!(Podium.transform.eulerAngles.x <= 309f))
					{
						if (!(Podium.transform.eulerAngles.x >= 310f))
						{
							if (Sicherheitsbremse == 1)
							{
								StartStopp2 = 1;
							}
						}
					}
				}
			}
		}
		if (Input.GetKeyDown("e"))
		{
			if (StartStopp3 == 0)
			{
				if (MotorStart == 1)
				{
					if (!(Podium.transform.eulerAngles.x <= 309f))
					{
						if (!(Podium.transform.eulerAngles.x >= 310f))
						{
							if (Sicherheitsbremse == 1)
							{
								StartStopp3 = 1;
							}
						}
					}
				}
			}
		}
		// A disarm key, or the Podium tilting past 310 degrees on X, clears an arm flag; for the
		// second and third flags the tilt only counts while the brake is on.
		if ((Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1) || !(Podium.transform.eulerAngles.x <= 310f))
		{
			StartStopp = 0;
		}
		if ((Input.GetKeyDown("c") && StartStopp2 == 1 && MotorStart == 1) || (!(Podium.transform.eulerAngles.x <= 310f) && Sicherheitsbremse == 1))
		{
			StartStopp2 = 0;
		}
		if ((Input.GetKeyDown("f") && StartStopp3 == 1 && MotorStart == 1) || (!(Podium.transform.eulerAngles.x <= 310f) && Sicherheitsbremse == 1))
		{
			StartStopp3 = 0;
		}
		if ((Sicherheitsbremse == 0 && StartStopp == 1 && MotorStart == 1) || !(Podium.transform.eulerAngles.x <= 310f))
		{
			StartStopp = 0;
		}
		// Go windows: with Sicherheitsbremse2 off and the motor on, local Y strictly within
		// 185..195, 353..360 or 0.05..10 sets the target to 40; the last two cover both sides of
		// the 0/360 wrap of Euler angles.
		if (Sicherheitsbremse2 == 0)
		{
			if (MotorStart == 1)
			{
				if (!(this.transform.localEulerAngles.y <= 185f))
				{
					if (!(this.transform.localEulerAngles.y >= 195f))
					{
						futspeed = 40f;
					}
				}
			}
		}
		if (Sicherheitsbremse2 == 0)
		{
			if (MotorStart == 1)
			{
				if ((!(this.transform.localEulerAngles.y <= 353f) && !(this.transform.localEulerAngles.y >= 360f)) || (!(this.transform.localEulerAngles.y <= 0.05f) && !(this.transform.localEulerAngles.y >= 10f)))
				{
					futspeed = 40f;
				}
			}
		}
		// The joint gets speed from before this frame's ramp step, and the start and stop windows
		// below can still overwrite it later in this frame.
		JointMotor drive = this.GetComponent<HingeJoint>().motor;
		drive.targetVelocity = speed;
		this.GetComponent<HingeJoint>().motor = drive;
		if (futspeed > 0.01f || (!(futspeed >= -0.01f) && MotorStart == 1))
		{
			if (!this.GetComponent<Rigidbody>().useGravity)
			{
				this.GetComponent<Rigidbody>().useGravity = true;
			}
			else
			{
				this.GetComponent<Rigidbody>().useGravity = false;
			}
		}
		// Snapping local Y to 100 puts the gondola inside the first stop window below, so with
		// StartStopp clear and the motor on it stops in this same frame.
		if (!(Podium.transform.eulerAngles.y <= 311f))
		{
			Vector3 angles = this.transform.localEulerAngles;
			angles.y = 100f;
			this.transform.localEulerAngles = angles;
		}
		if (StartStopp == 1)
		{
			if (StartStopp2 == 1)
			{
				if (StartStopp3 == 1)
				{
					if (MotorStart == 1)
					{
						futspeed = 40f;
						JointMotor motor = this.GetComponent<HingeJoint>().motor;
						motor.targetVelocity = 40f;
						this.GetComponent<HingeJoint>().motor = motor;
					}
				}
			}
		}
		// Stop windows around 100, 190 and 10 degrees of local Y zero both the target and the
		// motor when their arm flag is clear; the second and third also need the brake on, so
		// while both brake flags are equal they cannot fire in the same frame as the overlapping
		// go windows above.
		if (StartStopp == 0)
		{
			if (!(this.transform.localEulerAngles.y <= 98f))
			{
				if (!(this.transform.localEulerAngles.y >= 102f) && MotorStart == 1)
				{
					futspeed = 0f;
					JointMotor motor = this.GetComponent<HingeJoint>().motor;
					motor.targetVelocity = 0f;
					this.GetComponent<HingeJoint>().motor = motor;
				}
			}
		}
		if (StartStopp2 == 0)
		{
			if (!(this.transform.localEulerAngles.y <= 188f))
			{
				if (!(this.transform.localEulerAngles.y >= 192f) && Sicherheitsbremse == 1 && MotorStart == 1)
				{
					futspeed = 0f;
					JointMotor motor = this.GetComponent<HingeJoint>().motor;
					motor.targetVelocity = 0f;
					this.GetComponent<HingeJoint>().motor = motor;
				}
			}
		}
		if (StartStopp3 == 0)
		{
			if (!(this.transform.localEulerAngles.y <= 8f))
			{
				if (!(this.transform.localEulerAngles.y >= 12f) && Sicherheitsbremse == 1 && MotorStart == 1)
				{
					futspeed = 0f;
					JointMotor motor = this.GetComponent<HingeJoint>().motor;
					motor.targetVelocity = 0f;
					this.GetComponent<HingeJoint>().motor = motor;
				}
			}
		}
		// Each branch moves speed toward futspeed at 800 units per second, a step of 16 at a
		// deltaTime of 0.02; the second check sees the value the first one just wrote.
		if (!(speed >= futspeed))
		{
			speed += 800f * Time.deltaTime;
		}
		if (!(speed <= futspeed))
		{
			speed -= 800f * Time.deltaTime;
		}
		// These clamps keep both values in 0..40; for example, ramping down from 8 toward a target
		// of 0 gives 8 - 16 = -8, which becomes 0.
		if (!(futspeed <= 40f))
		{
			futspeed = 40f;
		}
		if (!(futspeed >= 0f))
		{
			futspeed = 0f;
		}
		if (!(speed <= 40f))
		{
			speed = 40f;
		}
		if (!(speed >= 0f))
		{
			speed = 0f;
		}
	}

	public virtual void Main()
	{
	}

}
