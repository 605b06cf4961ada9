/*
 * Spins the gondola through a HingeJoint motor. Left Ctrl toggles the motor, E starts running and
 * D stops it. When stopped, the target speed steps down with the local yaw until it reaches zero
 * between 269 and 271 degrees. The shared speed ramps toward the target at 5 units per second, is
 * clamped to 0–20, and is written to the motor's target velocity.
 */
using System;
[System.Serializable]
public class GondelDrehung : UnityEngine.MonoBehaviour
{
	public float futspeed;
	[NonSerialized]
	public static float speed;
	public int Richtung;
	public int MotorStart;
	public int StartStopp;
	public int StartStopp2;
	public UnityEngine.GameObject Gondel;
	public void Update()
	{
		if (UnityEngine.Input.GetKeyDown("left ctrl"))
		{
			if (this.MotorStart == 0)
			{
				this.MotorStart = 1;
			}
			else
			{
				this.MotorStart = 0;
			}
		}
		if (this.futspeed == 0)
		{
			UnityEngine.JointMotor v = this.GetComponent<UnityEngine.HingeJoint>().motor;
			v.targetVelocity = 0;
			this.GetComponent<UnityEngine.HingeJoint>().motor = v;
		}
		if (UnityEngine.Input.GetKeyDown("e") && this.StartStopp == 0 && this.StartStopp2 == 0)
		{
			this.StartStopp = 1;
		}
		if ((UnityEngine.Input.GetKeyDown("d") && this.StartStopp == 1) || (UnityEngine.Input.GetKeyDown("d") && this.StartStopp2 == 1))
		{
			this.StartStopp = 0;
			this.StartStopp2 = 0;
		}
		// The motor receives speed as ramped on the previous frame. The zero and -20 writes later
		// in this frame replace it until the next frame.
		UnityEngine.JointMotor y2 = this.GetComponent<UnityEngine.HingeJoint>().motor;
		y2.targetVelocity = GondelDrehung.speed;
		this.GetComponent<UnityEngine.HingeJoint>().motor = y2;
		if (this.futspeed > 0.01f || this.futspeed < -0.01f)
		{
			if (!this.GetComponent<UnityEngine.Rigidbody>().useGravity)
			{
				this.GetComponent<UnityEngine.Rigidbody>().useGravity = true;
			}
			else
			{
				this.GetComponent<UnityEngine.Rigidbody>().useGravity = false;
			}
		}
		if (this.StartStopp == 1 && this.StartStopp2 == 0)
		{
			if (this.Gondel.transform.localPosition.y > 250 && this.MotorStart == 1)
			{
				this.futspeed = 14;
			}
		}
		// While stopped, the target is 7 between 300 and 360 degrees and 2.5 between 271 and 300,
		// so the rotation slows before its stop window.
		if (this.StartStopp == 0 && this.StartStopp2 == 0 && this.gameObject.transform.localEulerAngles.y > 300 && this.gameObject.transform.localEulerAngles.y < 360)
		{
			this.futspeed = 7;
		}
		if (this.StartStopp == 0 && this.StartStopp2 == 0 && this.gameObject.transform.localEulerAngles.y > 271 && this.gameObject.transform.localEulerAngles.y < 300)
		{
			this.futspeed = 2.5f;
		}
		if ((this.StartStopp == 0 && this.StartStopp2 == 0 && this.gameObject.transform.localEulerAngles.y < 271 && this.gameObject.transform.localEulerAngles.y > 269) || this.MotorStart == 0)
		{
			this.futspeed = 0;
			UnityEngine.JointMotor v4 = this.GetComponent<UnityEngine.HingeJoint>().motor;
			v4.targetVelocity = 0;
			this.GetComponent<UnityEngine.HingeJoint>().motor = v4;
		}
		if (this.StartStopp2 == 1)
		{
			if (this.StartStopp == 0)
			{
				this.futspeed = -14;
				UnityEngine.JointMotor v6 = this.GetComponent<UnityEngine.HingeJoint>().motor;
				v6.targetVelocity = -20;
				this.GetComponent<UnityEngine.HingeJoint>().motor = v6;
			}
		}
		// For example, ramping from 0 to the running target of 14 takes 14 / 5 = 2.8 seconds.
		if (GondelDrehung.speed < this.futspeed)
		{
			GondelDrehung.speed += 5 * UnityEngine.Time.deltaTime;
		}
		if (GondelDrehung.speed > this.futspeed)
		{
			GondelDrehung.speed -= 5 * UnityEngine.Time.deltaTime;
		}
		if (this.futspeed > 20)
		{
			this.futspeed = 20;
		}
		if (this.futspeed < 0)
		{
			this.futspeed = 0;
		}
		if (GondelDrehung.speed > 20)
		{
			GondelDrehung.speed = 20;
		}
		if (GondelDrehung.speed < 0)
		{
			GondelDrehung.speed = 0;
		}
	}
	public void Main()
	{
	}
}
