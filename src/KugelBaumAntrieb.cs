/*
 * Spins the object about Y, with Speed climbing 0.05 per frame to 2 (about 40 frames) while
 * Antrieb (toggled by F) and MotorStart2 are 1 and Aufbau is 0. Left Ctrl toggles MotorStart only
 * while MotorStart2 is 0, and Left Alt toggles MotorStart2 only while MotorStart is 1. Backspace
 * toggles Aufbau only while MotorStart is 0.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class KugelBaumAntrieb : MonoBehaviour
{
	public float Speed;
	public int Antrieb;
	public int Aufbau;
	public int MotorStart;
	public int MotorStart2;

	public KugelBaumAntrieb()
	{
		Speed = 0f;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("backspace") && MotorStart == 0)
		{
			if (Aufbau == 0)
			{
				Aufbau = 1;
			}
			else
			{
				Aufbau = 0;
			}
		}
		if (Input.GetKeyDown("left alt") && MotorStart == 1)
		{
			if (MotorStart2 == 0)
			{
				MotorStart2 = 1;
			}
			else
			{
				MotorStart2 = 0;
			}
		}
		if (Input.GetKeyDown("left ctrl") && MotorStart2 == 0)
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
		if (Input.GetKeyUp("f"))
		{
			if (Antrieb == 0)
			{
				Antrieb = 1;
			}
			else
			{
				Antrieb = 0;
			}
		}
		if (!(Speed >= 2f) && Antrieb == 1 && MotorStart2 == 1 && Aufbau == 0)
		{
			Speed = Speed + 0.05f;
		}
		// Speed runs down whenever Antrieb or MotorStart2 is 0. With only Aufbau set to 1, neither
		// branch applies and Speed holds.
		if ((!(Speed <= 0f) && Antrieb == 0) || (MotorStart2 == 0 && !(Speed <= 0f)))
		{
			Speed = Speed - 0.05f;
		}
		if (!(Speed >= 0f))
		{
			Speed = 0f;
		}
		transform.Rotate(0f, Speed, 0f);
	}

	public virtual void Main()
	{
	}
}
