/*
 * Left ctrl arms the controls. B and P then toggle Bugel and fenster only under strict Arm and
 * Podium conditions. With fenster at 0 this platform rises to 587.9 on local y, and with fenster
 * at 1 it lowers to 545.
 */
using System;
using UnityEngine;

[Serializable]
public class PodiumPlatte : MonoBehaviour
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
		// B needs Arm's motor target at 0, Podium above 586.5 and Arm's y angle at exactly 270.
		if(Input.GetKeyDown("b") && (MotorStart == 1))
			if(Arm.GetComponent<HingeJoint>().motor.targetVelocity == 0)
				if(!(Podium.transform.localPosition.y <= 586.5000000f))
					if(Arm.transform.eulerAngles.y == 270)
						if(Bugel == 0)
							Bugel = 1;
						else
							Bugel = 0;
		if(Input.GetKeyDown("p") && ((Bugel == 0) && (MotorStart == 1)))
			if(Arm.GetComponent<HingeJoint>().motor.targetVelocity == 0)
				if(!(Arm.transform.eulerAngles.x >= 1.400000f))
					if(!(Arm.transform.eulerAngles.x >= 357))
						if(fenster == 0)
							fenster = 1;
						else
							fenster = 0;
		if(fenster == 0)
			if(!(transform.localPosition.y >= 587.9000000f))
			{
				float newY;
				Vector3 pos;
				// Moves 0.5 × maximumDeltaTime per frame. The top stop can be passed by one step,
				// while the bottom is snapped to exactly 545.
				newY = (transform.localPosition.y + (0.5000000f * Time.maximumDeltaTime));
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
		if(fenster == 1)
		{
			if(!(transform.localPosition.y <= 545))
			{
				float newY;
				Vector3 pos;
				newY = (transform.localPosition.y - (0.5000000f * Time.maximumDeltaTime));
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
			if(!(transform.localPosition.y >= 545))
			{
				int newY;
				Vector3 pos;
				newY = 545;
				pos = transform.localPosition;
				pos.y = newY;
				transform.localPosition = pos;
			}
		}
	}
}
