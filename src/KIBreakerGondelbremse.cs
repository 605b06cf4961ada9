/*
 * G toggles automatic mode. While it is on and Kreuze's hinge motor target is below 3, this
 * hinge's motor force rises; otherwise the force is set to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class KIBreakerGondelbremse : MonoBehaviour
{
	public float hingejoint;
	public GameObject Kreuze;
	public int Automatik1;
	
	public virtual void Update()
	{
		// The spring is forced off every frame, so only the motor acts on this joint.
		GetComponent<HingeJoint>().useSpring = false;
		if(Input.GetKeyDown("g"))
			if(Automatik1 == 0)
				Automatik1 = 1;
			else
				Automatik1 = 0;
		if(Automatik1 == 1)
			if(!((Kreuze.GetComponent<HingeJoint>().motor.targetVelocity >= 3)))
				if(!((GetComponent<HingeJoint>().motor.force >= 50)))
				{
					float newForce;
					JointMotor motor;
					// Adds 0.005 per frame, so reaching the cap of 50 from 0 takes 10,000 frames,
					// and the build-up rate follows frame rate.
					newForce = (GetComponent<HingeJoint>().motor.force + 0.005000000f);
					motor = GetComponent<HingeJoint>().motor;
					motor.force = newForce;
					GetComponent<HingeJoint>().motor = motor;
				}
		// Releases when automatic mode is off or the Kreuze target is above 3. At exactly 3, the
		// force is left unchanged.
		if((Automatik1 == 0) || !(Kreuze.GetComponent<HingeJoint>().motor.targetVelocity <= 3))
		{
			int newForce;
			JointMotor motor;
			newForce = 0;
			motor = GetComponent<HingeJoint>().motor;
			motor.force = newForce;
			GetComponent<HingeJoint>().motor = motor;
		}
	}
}
