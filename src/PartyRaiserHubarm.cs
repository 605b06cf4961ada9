/*
 * Lifts or lowers this arm by stepping its local z rotation between 1 and 31 degrees toward the
 * fenster state. E sets fenster and D clears it, only while MotorStart (toggled by left ctrl) is
 * 1. HubarmSound fades in while the angle is strictly between 1.5 and 29.5 and fades out at either
 * end.
 */
using System;
using UnityEngine;

[Serializable]
public class PartyRaiserHubarm : MonoBehaviour
{
	public int fenster;

	public int MotorStart;

	public AudioSource HubarmSound;

	public virtual void Update()
	{
		if (!((transform.localEulerAngles.z <= 1.500000f)))
		{
			// Volume grows by 0.075 until it is at least 0.1, so from 0 it settles at 0.15 after
			// two frames; fading removes 0.075 per frame until it reaches 0 or below.
			if (!((transform.localEulerAngles.z >= 29.500000f)) && !((HubarmSound.volume >= 0.100000f)))
			{
				HubarmSound.volume = HubarmSound.volume + 0.075000f;
			}
		}
		if (!((transform.localEulerAngles.z <= 29.500000f)) && !((HubarmSound.volume <= 0.000000f)))
		{
			HubarmSound.volume = HubarmSound.volume - 0.075000f;
		}
		if (!((transform.localEulerAngles.z >= 1.500000f)) && !((HubarmSound.volume <= 0.000000f)))
		{
			HubarmSound.volume = HubarmSound.volume - 0.075000f;
		}
		if (Input.GetKeyUp("e") && MotorStart == 1 && fenster == 0)
		{
			fenster = 1;
		}
		if (Input.GetKeyUp("d") && MotorStart == 1 && fenster == 1)
		{
			fenster = 0;
		}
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
		if (fenster == 1)
		{
			if (!((transform.localEulerAngles.z >= 31.000000f)))
			{
				float _value;
				Vector3 _value2;
				// The step is 0.25 times Time.maximumDeltaTime, a fixed cap rather than the frame
				// time, so the arm moves the same amount each frame.
				_value = transform.localEulerAngles.z + 0.250000f * Time.maximumDeltaTime;
				_value2 = transform.localEulerAngles;
				_value2.z = _value;	
				transform.localEulerAngles = _value2;
			}
		}
		if (fenster == 0)
		{
			if (!((transform.localEulerAngles.z <= 1.000000f)))
			{
				float _value4;
				Vector3 _value5;
				_value4 = transform.localEulerAngles.z - 0.250000f * Time.maximumDeltaTime;
				_value5 = transform.localEulerAngles;
				_value5.z = _value4;	
				transform.localEulerAngles = _value5;
			}
		}
		// An angle below 1 degree is set to exactly 1.
		if (!((transform.localEulerAngles.z >= 1.000000f)))
		{
			int _value7;
			Vector3 _value8;
			_value7 = 1;
			_value8 = transform.localEulerAngles;
			_value8.z = _value7;	
			transform.localEulerAngles = _value8;
		}
	}

	public virtual void Main()
	{
	}
}
