/*
 * Left ctrl and backspace toggle MotorStart and Aufbau, G moves fenster to 1 and B moves it back
 * to 0. Update turns this part about local z toward 200 while fenster is 0, or down toward 90
 * while it is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class nj : MonoBehaviour
{
	public int fenster;
	public int entriegelt;
	public int Aufbau;
	public int MotorStart;
	
	public virtual void Update()
	{
		// Backspace is checked before ctrl, so pressing both with MotorStart at 0 flips Aufbau and
		// then starts the motor in the same frame.
		if(Input.GetKeyDown("backspace"))
			if(MotorStart == 0)
				if(Aufbau == 0)
					Aufbau = 1;
				else
					Aufbau = 0;
		if(Input.GetKeyDown("left ctrl"))
			if(MotorStart == 0)
				MotorStart = 1;
			else
				MotorStart = 0;
		if((Input.GetKeyDown("g") && (fenster == 0)) && ((MotorStart == 1) && (Aufbau == 0)))
			fenster = 1;
		// If G and B are pressed in the same frame, fenster ends at 0, because B is checked after
		// G.
		if(Input.GetKeyDown("b") && (fenster == 1))
			fenster = 0;
		if(fenster == 0)
			if(!(transform.localEulerAngles.z >= 200))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.localEulerAngles.z + (10 * Time.maximumDeltaTime));
				angles = transform.localEulerAngles;
				angles.z = newZ;
				transform.localEulerAngles = angles;
			}
		if(fenster == 1)
			if(!(transform.localEulerAngles.z <= 90))
			{
				float newZ;
				Vector3 angles;
				newZ = (transform.localEulerAngles.z - (10 * Time.maximumDeltaTime));
				angles = transform.localEulerAngles;
				angles.z = newZ;
				transform.localEulerAngles = angles;
			}
		// This applies in every state: any angle below 50 is raised to exactly 50.
		if(!(transform.localEulerAngles.z >= 50))
		{
			int newZ;
			Vector3 angles;
			newZ = 50;
			angles = transform.localEulerAngles;
			angles.z = newZ;
			transform.localEulerAngles = angles;
		}
	}
}
