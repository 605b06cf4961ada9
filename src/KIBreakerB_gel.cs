/*
 * G toggles automatic mode. While it is on and Platte's hinge motor target is below 3, this part
 * turns up toward 255 degrees about local z; otherwise it turns back to 152.
 */
using System;
using UnityEngine;

[Serializable]
public class KIBreakerBügel : MonoBehaviour
{
	public int automatik;
	public GameObject Kreuze;
	public GameObject Platte;
	
	public virtual void Update()
	{
		if(Input.GetKeyDown("g"))
			if(automatik == 0)
				automatik = 1;
			else
				automatik = 0;
		// With automatic mode on and a target of exactly 3, neither branch runs and the part holds
		// its angle.
		if(automatik == 1)
			if(!((Platte.GetComponent<HingeJoint>().motor.targetVelocity >= 3)))
				if(!((transform.localEulerAngles.z >= 255)))
				{
					float newZ;
					Vector3 angles;
					// Moves a fixed 8 × maximumDeltaTime per frame, so the 255 stop can be passed
					// by one step.
					newZ = (transform.localEulerAngles.z + (8 * Time.maximumDeltaTime));
					angles = transform.localEulerAngles;
					angles.z = newZ;
					transform.localEulerAngles = angles;
				}
		if((automatik == 0) || !(Platte.GetComponent<HingeJoint>().motor.targetVelocity <= 3))
		{
			if(!((transform.localEulerAngles.z <= 152)))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.localEulerAngles.z - (8 * Time.maximumDeltaTime));
				angles = transform.localEulerAngles;
				angles.z = newZ;
				transform.localEulerAngles = angles;
			}
			if(!((transform.localEulerAngles.z >= 152)))
			{
				int newZ;
				Vector3 angles;
				newZ = 152;
				angles = transform.localEulerAngles;
				angles.z = newZ;
				transform.localEulerAngles = angles;
			}
		}
	}
}
