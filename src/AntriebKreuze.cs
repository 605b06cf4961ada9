/*
 * Drives a hinge joint's motor from a shared speed that eases toward futspeed each frame, while G
 * switches a timed program that sets futspeed. Update writes the current speed to the motor first.
 * It then handles the G toggle, gravity and the coroutine, and only after that ramps and clamps
 * the speed. The motor therefore always runs on the value from the previous frame.
 */
using System;
using UnityEngine;

[Serializable]
public class AntriebKreuze : MonoBehaviour
{
	public float futspeed;
	[NonSerialized]
	public static float speed;
	public int Automatik1;
	public bool an;
	
	public virtual void Update()
	{
		bool gravityOn;
		float targetSpeed;
		JointMotor motor;
		gravityOn = true;
		targetSpeed = speed;
		motor = GetComponent<HingeJoint>().motor;
		motor.targetVelocity = targetSpeed;
		GetComponent<HingeJoint>().motor = motor;
		if(Input.GetKeyDown("g"))
			if(Automatik1 == 0)
				Automatik1 = 1;
			else
				Automatik1 = 0;
		// While futspeed is above 0.01, this flips useGravity on every frame.
		if((futspeed > 0.01000000f) || (!((futspeed >= -0.01000000f)) && (Automatik1 == 1)))
			if(!(GetComponent<Rigidbody>().useGravity))
				GetComponent<Rigidbody>().useGravity = true;
			else
				GetComponent<Rigidbody>().useGravity = false;
		if((Automatik1 == 0) && (GetComponent<Rigidbody>().useGravity == gravityOn))
			GetComponent<Rigidbody>().useGravity = false;
		if(Input.GetKeyDown("g") && (Automatik1 == 1))
		{
			an = true;
			StartCoroutine(Automatik());
		}
		if(Input.GetKeyDown("g") && (Automatik1 == 0))
		{
			an = false;
			StartCoroutine(Automatik());
			// This also ends the coroutine started on the line above, so leaving automatic mode
			// halts the program and the 0 target ramps speed down.
			StopAllCoroutines();
			futspeed = 0;
		}
		// Ramps at 6.25 per second, so going from 0 to 75 takes 12 s.
		if(!((speed >= futspeed)))
			speed += (6.250000f * Time.deltaTime);
		if(!((speed <= futspeed)))
			speed -= (6.250000f * Time.deltaTime);
		if(!((futspeed <= 156)))
			futspeed = 70;
		if(!((futspeed >= 0)))
			futspeed = 0;
		if(!((speed <= 156)))
			speed = 70;
		if(!((speed >= 0)))
			speed = 0;
	}
	
	/// <summary>
	/// One pass lasts 60+10+131+15+65 = 281 s, and an is only checked again after a full pass.
	/// </summary>
	public virtual System.Collections.IEnumerator Automatik()
	{
		while(an)
		{
			yield return new WaitForSeconds(60);
			futspeed = 75;
			yield return new WaitForSeconds(10);
			futspeed = 156;
			yield return new WaitForSeconds(131);
			futspeed = 75;
			yield return new WaitForSeconds(15);
			futspeed = 156;
			yield return new WaitForSeconds(65);
			futspeed = 0;
		}
	}
	
	public virtual void Main()
	{
		an = false;
	}
	
	static AntriebKreuze()
	{
	}
}
