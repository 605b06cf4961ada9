/*
 * Swings a hinge joint back and forth. Key input and the Podium toggle set the static target
 * winkel, and Schwingen coroutines step PendelSpeed toward it. A timed ping-pong turns PendelSpeed
 * into a swing angle that is written to both joint limits and to the z rotation. The static
 * Pendel3 measures how far the angle is from its turning point; it picks one of five looped sounds
 * and is read by MonsterSchaukelSound for pitch.
 */
using Boo.Lang.Runtime;
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MonsterBoosSchaukeln : MonoBehaviour
{
	public object PendelLerp;

	public object PendelWinkel;

	public float PendelSpeed;

	[NonSerialized]
	public static float winkel;

	public int Podium;

	public float Pendel1;

	public float Pendel2;

	[NonSerialized]
	public static float Pendel3;

	public AudioSource Grad1;

	public AudioSource Grad2;

	public AudioSource Grad3;

	public AudioSource Grad4;

	public AudioSource Grad5;

	public GameObject Podium2;

	static MonsterBoosSchaukeln()
	{
		winkel = 0.000000f;
		Pendel3 = 0.000000f;
	}

	public virtual void Update()
	{
		// Each block plays one source and stops the rest, chosen by PendelSpeed band (0 to 16, 16
		// to 30, 30 to 50, 50 to 70, above 70), but only while Pendel3 is strictly between 0 and
		// 1. A PendelSpeed of exactly 16, 30, 50 or 70 matches no band.
		if (!(PendelSpeed <= 0.000000f) && !(PendelSpeed >= 16.000000f) && !(Pendel3 <= 0.000000f) && !(Pendel3 >= 1.000000f))
		{
			if (!Grad1.isPlaying) Grad1.Play();
			Grad2.Stop();
			Grad3.Stop();
			Grad4.Stop();
			Grad5.Stop();
		}
		if (!(PendelSpeed <= 16.000000f) && !(PendelSpeed >= 30.000000f) && !(Pendel3 <= 0.000000f) && !(Pendel3 >= 1.000000f))
		{
			Grad1.Stop();
			if (!Grad2.isPlaying) Grad2.Play();
			Grad3.Stop();
			Grad4.Stop();
			Grad5.Stop();
		}
		if (!(PendelSpeed <= 30.000000f) && !(PendelSpeed >= 50.000000f) && !(Pendel3 <= 0.000000f) && !(Pendel3 >= 1.000000f))
		{
			Grad1.Stop();
			Grad2.Stop();
			if (!Grad3.isPlaying) Grad3.Play();
			Grad4.Stop();
			Grad5.Stop();
		}
		if (!(PendelSpeed <= 50.000000f) && !(PendelSpeed >= 70.000000f) && !(Pendel3 <= 0.000000f) && !(Pendel3 >= 1.000000f))
		{
			Grad1.Stop();
			Grad2.Stop();
			Grad3.Stop();
			if (!Grad4.isPlaying) Grad4.Play();
			Grad5.Stop();
		}
		if (!(PendelSpeed <= 70.000000f) && !(Pendel3 <= 0.000000f) && !(Pendel3 >= 1.000000f))
		{
			Grad1.Stop();
			Grad2.Stop();
			Grad3.Stop();
			Grad4.Stop();
			if (!Grad5.isPlaying) Grad5.Play();
		}
		// Uses last frame's Pendel3, before the update below; a Pendel3 of 0.5 gives volume 0.025.
		Grad1.volume = Pendel3 / 20.000000f;
		Grad2.volume = Pendel3 / 20.000000f;
		Grad3.volume = Pendel3 / 20.000000f;
		Grad4.volume = Pendel3 / 20.000000f;
		Grad5.volume = Pendel3 / 20.000000f;
		// With PendelSpeed 45 and Pendel1 44.5, Pendel3 is 0.5, which picks Grad3 near the turning
		// point.
		Pendel3 = PendelSpeed;
		Pendel3 -= Pendel1;
		// Pendel1 becomes the size of limits.min and keeps its old value when min is exactly 0.
		if (!((GetComponent<HingeJoint>().limits.min <= 0.000000f)))
		{
			Pendel1 = GetComponent<HingeJoint>().limits.min;
		}
		if (!((GetComponent<HingeJoint>().limits.min >= 0.000000f)))
		{
			Pendel1 = GetComponent<HingeJoint>().limits.min * -1.000000f;
		}
		if (Input.GetKeyDown("p"))
		{
			if (Podium == 0)
			{
				Podium = 1;
			}
			else
			{
				Podium = 0;
			}
		}
		// The condition is true whenever limits.max is above -0.1, and useGravity flips on each
		// such frame.
		if ((GetComponent<HingeJoint>().limits.max > 0.100000f) || !((GetComponent<HingeJoint>().limits.max <= -0.100000f)))
		{
			if (!GetComponent<Rigidbody>().useGravity)
			{
				GetComponent<Rigidbody>().useGravity = true;
			}
			else
			{
				GetComponent<Rigidbody>().useGravity = false;
			}
		}
		// A new Schwingen starts each frame, so many can step PendelSpeed at once.
		StartCoroutine(Schwingen());
		// At winkel 0, a Podium2 x rotation between 19.7 and 20.3 degrees lifts the target to 15.
		if (winkel == 0.000000f)
		{
			if (!((Podium2.transform.eulerAngles.x >= 20.299999f)))
			{
				if (!((Podium2.transform.eulerAngles.x <= 19.700001f)))
				{
					winkel += 15.000000f;
				}
			}
		}
		// With Podium 1, each key release moves the target only from within a ±1 window: Y 15→45,
		// X 15→120, X 45→120, Q 120→15, Y 120→45, Q 45→15.
		if (Input.GetKeyUp(KeyCode.Y) && !((winkel <= 14.000000f)) && !((winkel >= 16.000000f)) && Podium == 1)
		{
			winkel += 30.000000f;
		}
		if (Input.GetKeyUp(KeyCode.X) && !((winkel <= 14.000000f)) && !((winkel >= 16.000000f)) && Podium == 1)
		{
			winkel += 105.000000f;
		}
		if (Input.GetKeyUp(KeyCode.X) && !((winkel <= 44.000000f)) && !((winkel >= 46.000000f)) && Podium == 1)
		{
			winkel += 75.000000f;
		}
		if (Input.GetKeyUp(KeyCode.Q) && !((winkel <= 119.000000f)) && !((winkel >= 121.000000f)) && Podium == 1)
		{
			winkel -= 105.000000f;
		}
		if (Input.GetKeyUp(KeyCode.Y) && !((winkel <= 119.000000f)) && !((winkel >= 121.000000f)) && Podium == 1)
		{
			winkel -= 75.000000f;
		}
		if (Input.GetKeyUp(KeyCode.Q) && !((winkel <= 44.000000f)) && !((winkel >= 46.000000f)) && Podium == 1)
		{
			winkel -= 30.000000f;
		}
		// With Podium 0, any positive target drops to 0 in one frame.
		if (!((winkel <= 0.000000f)) && Podium == 0)
		{
			winkel -= 120.000000f;
			if (!((winkel >= 0.000000f)))
			{
				winkel = 0.000000f;
			}
		}
		// PingPong makes a round trip every 2/0.2125, about 9.4 seconds, and the angle then runs
		// from -PendelSpeed to +PendelSpeed, for example -45 to 45.
		PendelLerp = Mathf.PingPong(0.212500f * Time.time, 1);
		PendelWinkel = Mathf.SmoothStep(PendelSpeed, PendelSpeed * -1.000000f, RuntimeServices.UnboxSingle(PendelLerp)) * -1.000000f;
		{
			// JointLimits is a struct, so it is copied, edited and written back; equal min and max
			// pin the hinge at that angle.
			JointLimits _value2;
			float _value3;
			_value2 = GetComponent<HingeJoint>().limits;
			_value3 = RuntimeServices.UnboxSingle(PendelWinkel);
			_value2.min = _value3;	
			GetComponent<HingeJoint>().limits = _value2;
		}
		{
			JointLimits _value4;
			float _value5;
			_value4 = GetComponent<HingeJoint>().limits;
			_value5 = RuntimeServices.UnboxSingle(PendelWinkel);
			_value4.max = _value5;	
			GetComponent<HingeJoint>().limits = _value4;
		}
		winkel = Mathf.Clamp(winkel, -120.000000f, 120.000000f);
		{
			Vector3 _value6;
			float _value7;
			_value6 = transform.eulerAngles;
			_value7 = GetComponent<HingeJoint>().limits.min;
			_value6.z = _value7;	
			transform.eulerAngles = _value6;
		}
	}

	public virtual IEnumerator Schwingen()
	{
		// Every 25 seconds this moves PendelSpeed 0.025 toward winkel, upward first, then
		// downward.
		while (winkel > PendelSpeed)
		{
			PendelSpeed += 0.025f;
			yield return new WaitForSeconds(25.000000f);
		}
		while (winkel < PendelSpeed)
		{
			PendelSpeed -= 0.025f;
			yield return new WaitForSeconds(25.000000f);
		}
	}

	public virtual void Main()
	{
	}
}
