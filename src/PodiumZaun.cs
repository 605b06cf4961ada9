/*
 * Uses the same ctrl, B and P gating as PodiumPlatte, but turns this object about z instead. With
 * fenster at 1 the angle rises toward 120, and with fenster at 0 it falls toward 60.
 */
using System;
using UnityEngine;

[Serializable]
public class PodiumZaun : MonoBehaviour
{
	public int fenster;
	public GameObject Arm;
	public int MotorStart;
	public int Bugel;
	public GameObject Podium;
	
	public virtual void Update()
	{
		if(Input.GetKeyDown("left ctrl"))
			if(MotorStart == 0)
				MotorStart = 1;
			else
				MotorStart = 0;
		if(Input.GetKeyDown("b") && (MotorStart == 1))
			if(Arm.GetComponent<HingeJoint>().motor.targetVelocity == 0)
				if(!(Podium.transform.localPosition.y <= 586.5000000f))
					if(Arm.transform.eulerAngles.y == 270)
						if(Bugel == 0)
							Bugel = 1;
						else
							Bugel = 0;
		// P only counts when Arm's x angle is below 1.4, since both x checks must pass.
		if(Input.GetKeyDown("p") && ((Bugel == 0) && (MotorStart == 1)))
			if(Arm.GetComponent<HingeJoint>().motor.targetVelocity == 0)
				if(!(Arm.transform.eulerAngles.x >= 1.400000f))
					if(!(Arm.transform.eulerAngles.x >= 357))
						if(fenster == 0)
							fenster = 1;
						else
							fenster = 0;
		if(fenster == 1)
			if(!(transform.eulerAngles.z >= 120))
			{
				float newZ;
				Vector3 angles;
				// Moves 1 × maximumDeltaTime per frame. Each stop is checked before stepping, so
				// the angle can end up to one step past 120 or 60.
				newZ = (transform.eulerAngles.z + (1 * Time.maximumDeltaTime));
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
		if(fenster == 0)
		{
			if(!(transform.eulerAngles.z <= 60))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.eulerAngles.z - (1 * Time.maximumDeltaTime));
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
			if(!(transform.eulerAngles.z >= -320))
			{
				int newZ;
				Vector3 angles;
				newZ = -320;
				angles = transform.eulerAngles;
				angles.z = newZ;
				transform.eulerAngles = angles;
			}
		}
	}
}
