/*
 * Works like AntriebKreuze: a shared speed eases toward futspeed and is written to the hinge
 * motor, and G starts or stops a timed program. This version also sets an AudioSource's volume
 * from whether the speed has reached its target. It ramps up and down at different rates and caps
 * both values at 70.
 */
using System;
using UnityEngine;

[Serializable]
public class AntriebPlatte : MonoBehaviour
{
	public float futspeed;
	[NonSerialized]
	public static float speed;
	public int Automatik1;
	public bool an;
	public AudioSource Audio;
	
	public virtual void Update()
	{
		bool gravityOn;
		float roundedSpeed;
		float roundedFutspeed;
		float targetSpeed;
		JointMotor motor;
		gravityOn = true;
		roundedSpeed = Mathf.Round(speed);
		// Logs the rounded current and target speeds on every frame.
		print(roundedSpeed);
		roundedFutspeed = Mathf.Round(futspeed);
		print(roundedFutspeed);
		// Volume is 0.5 once the rounded speed equals the rounded target, and 1 while ramping.
		if((Mathf.Round(speed) == Mathf.Round(futspeed)))
			Audio.volume = 0.5000000f;
		else
			Audio.volume = 1;
		targetSpeed = speed;
		motor = GetComponent<HingeJoint>().motor;
		motor.targetVelocity = targetSpeed;
		GetComponent<HingeJoint>().motor = motor;
		if(Input.GetKeyDown("g"))
			if(Automatik1 == 0)
				Automatik1 = 1;
			else
				Automatik1 = 0;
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
			// This ends every coroutine on this component, including the one just started, so
			// off-mode leaves futspeed at 0.
			StopAllCoroutines();
			futspeed = 0;
		}
		// Accelerates at 3.5 per second and brakes at 4.25, so going from 0 to 70 takes 20 s and
		// from 70 to 0 about 16.5 s.
		if(!((speed >= futspeed)))
			speed += (3.500000f * Time.deltaTime);
		if(!((speed <= futspeed)))
			speed -= (4.250000f * Time.deltaTime);
		// Values above 70 are clamped to 70.
		if(!((futspeed <= 70)))
			futspeed = 70;
		if(!((futspeed >= 0)))
			futspeed = 0;
		if(!((speed <= 70)))
			speed = 70;
		if(!((speed >= 0)))
			speed = 0;
	}
	
	/// <summary>
	/// One pass lasts 281 s. Each 52 step is held for 3.5 s, so speed falls from 70 by only about
	/// 3.5 × 4.25 ≈ 14.9, to about 55, before the target returns to 70. Speed never reaches 52, and
	/// climbing back takes about 4.3 s of the 5.5 s that follow.
	/// </summary>
	public virtual System.Collections.IEnumerator Automatik()
	{
		while(an)
		{
			yield return new WaitForSeconds(30);
			futspeed = 3;
			yield return new WaitForSeconds(10);
			futspeed = 18;
			yield return new WaitForSeconds(30);
			futspeed = 70;
			yield return new WaitForSeconds(20);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 18;
			yield return new WaitForSeconds(20);
			futspeed = 70;
			yield return new WaitForSeconds(6.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 70;
			yield return new WaitForSeconds(5.500000f);
			futspeed = 52;
			yield return new WaitForSeconds(3.500000f);
			futspeed = 18;
			yield return new WaitForSeconds(15);
			futspeed = 70;
			yield return new WaitForSeconds(55);
			futspeed = 3;
			yield return new WaitForSeconds(10);
			futspeed = 0;
		}
	}
	
	public virtual void Main()
	{
		an = false;
	}
	
	static AntriebPlatte()
	{
	}
}
