/*
 * Plays the Ein audio source on key presses gated by two toggles. Left ctrl flips MotorStart only
 * while MotorStart2 is 0, and left alt flips MotorStart2 only while MotorStart is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Zischen : MonoBehaviour
{
	public AudioSource Ein;

	public int MotorStart;

	public GameObject Platte;

	public int MotorStart2;

	public virtual void Update()
	{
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
		// This runs after the toggle above. An alt press that just set MotorStart2 to 1 plays
		// nothing, while one that set it back to 0 plays.
		if (Input.GetKeyDown("left alt") && MotorStart2 == 0)
		{
			Ein.Play();
		}
		// Y or E also plays the sound while MotorStart2 is 1 and the static
		// RadscheibeDrehung.speed is below 1.
		if (Input.GetKeyDown("y") && MotorStart2 == 1 && RadscheibeDrehung.speed < 1 || Input.GetKeyDown("e") && MotorStart2 == 1 && !(RadscheibeDrehung.speed >= 1))
		{
			Ein.Play();
		}
	}
}
