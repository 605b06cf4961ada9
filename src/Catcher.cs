/*
 * Drives this object's vertical travel as a per-frame state machine held in integer flags. Keys
 * choose a climb stage, each stage sets a target speed (futspeed) by height band, and speed steps
 * toward that target. Local y then grows by speed each frame. Stufe1, Stufe2 and Stufe3 climb to
 * ceilings of 350, 3700 and 7100. Stufe5 and Stufe6 add a short climb to 3800 and 7200, and Stufe4
 * lowers the object back to 18.
 */
using System;
[System.Serializable]
public class Catcher : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Stage flags hold 0 or 1. The movement blocks test combinations of them, and the key handlers
	/// keep at most one of Stufe1 to Stufe4 set by clearing the others.
	/// </summary>
	public int Stufe1;
	public int Stufe2;
	public int Stufe3;
	public int Stufe4;
	public int Stufe5;
	public int Stufe6;
	/// <summary>
	/// X sets this flag, and a climb clears it on reaching its stop band. The climb phases raise
	/// futspeed only while it is 1.
	/// </summary>
	public int Start;
	/// <summary>
	/// speed is added to local y each frame, so travel time depends on the frame rate; futspeed is
	/// the value it steps toward.
	/// </summary>
	public float speed;
	public float futspeed;
	public UnityEngine.GameObject Gondel;
	public UnityEngine.GameObject Gondel2;
	public void Update()
	{
		if (UnityEngine.Input.GetKeyUp("x") && this.Start == 0)
		{
			this.Start = 1;
		}
		// W starts an extra climb only above 3500 or 6900, and only while Gondel2's local yaw is
		// strictly between 269 and 271 degrees.
		if (UnityEngine.Input.GetKeyUp("w") && this.Stufe5 == 0 && this.gameObject.transform.localPosition.y > 3500)
		{
			if (this.Gondel2.transform.localEulerAngles.y < 271 && this.Gondel2.transform.localEulerAngles.y > 269)
			{
				this.Stufe5 = 1;
			}
		}
		if (UnityEngine.Input.GetKeyUp("w") && this.Stufe6 == 0 && this.gameObject.transform.localPosition.y > 6900)
		{
			if (this.Gondel2.transform.localEulerAngles.y < 271 && this.Gondel2.transform.localEulerAngles.y > 269)
			{
				this.Stufe6 = 1;
			}
		}
		if (this.Stufe4 == 1)
		{
			this.Stufe5 = 0;
			this.Stufe6 = 0;
		}
		// Starts the descent on its own once this object is above 355 and Gondel has come down
		// below 19.
		if (this.gameObject.transform.localPosition.y > 355 && this.Stufe4 == 0)
		{
			if (this.Gondel.transform.localPosition.y < 19)
			{
				this.Stufe4 = 1;
			}
		}
		// Clears every stage once motion has settled: speed is under 0.2 and the object is either
		// above 351 after a climb or below 19 during descent. The descent ends by snapping to 18
		// with speed 0, so this fires on the next frame.
		if ((this.Stufe1 == 1 && this.gameObject.transform.localPosition.y > 351 && this.speed < 0.2f)
			|| (this.Stufe2 == 1 && this.gameObject.transform.localPosition.y > 351 && this.speed < 0.2f)
			|| (this.Stufe3 == 1 && this.gameObject.transform.localPosition.y > 351 && this.speed < 0.2f)
			|| (this.Stufe4 == 1 && this.gameObject.transform.localPosition.y < 19 && this.speed < 0.2f))
		{
			this.Stufe1 = 0;
			this.Stufe2 = 0;
			this.Stufe3 = 0;
			this.Stufe4 = 0;
			this.Stufe5 = 0;
			this.Stufe6 = 0;
		}
		if (UnityEngine.Input.GetKeyUp("q"))
		{
			if (this.gameObject.transform.localPosition.y < 19)
			{
				if (this.gameObject.transform.localPosition.y > 17 && this.Stufe1 == 0)
				{
					this.Stufe1 = 1;
					this.Stufe2 = 0;
					this.Stufe3 = 0;
					this.Stufe4 = 0;
				}
			}
		}
		// A and Y are accepted in the ground band (17 to 19) or in the 349 to 351 band, so the
		// second and third climbs can start from either place.
		if ((UnityEngine.Input.GetKeyUp("a") && this.gameObject.transform.localPosition.y < 19 && this.gameObject.transform.localPosition.y > 17) || (UnityEngine.Input.GetKeyUp("a") && this.gameObject.transform.localPosition.y < 351 && this.gameObject.transform.localPosition.y > 349))
		{
			this.Stufe1 = 0;
			this.Stufe2 = 1;
			this.Stufe3 = 0;
			this.Stufe4 = 0;
		}
		if ((UnityEngine.Input.GetKeyUp("y") && this.gameObject.transform.localPosition.y < 19 && this.gameObject.transform.localPosition.y > 17) || (UnityEngine.Input.GetKeyUp("y") && this.gameObject.transform.localPosition.y < 351 && this.gameObject.transform.localPosition.y > 349))
		{
			this.Stufe1 = 0;
			this.Stufe2 = 0;
			this.Stufe3 = 1;
			this.Stufe4 = 0;
		}
		if (this.Stufe5 == 1)
		{
			this.futspeed = 0.01f;
		}
		if (this.Stufe6 == 1)
		{
			this.futspeed = 0.01f;
		}
		// In the first climb, a height between 17 and 184 sets the target to 8, which speed
		// reaches after about 80 steps of 0.1. Above 184 the target drops to 0 and Start is
		// cleared, so the object coasts toward 350 while speed falls by 0.1 per frame.
		if (this.Start == 1 && this.futspeed < 16 && this.Stufe1 == 1 && this.Stufe2 == 0 && this.Stufe3 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 184 && this.gameObject.transform.localPosition.y > 17)
			{
				this.futspeed = 8;
			}
		}
		if (this.Stufe1 == 1 && this.Stufe2 == 0 && this.Stufe3 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 350 && this.gameObject.transform.localPosition.y > 184)
			{
				this.futspeed = 0;
				this.Start = 0;
			}
		}
		if (this.Start == 1 && this.futspeed < 16 && this.Stufe1 == 0 && this.Stufe2 == 1 && this.Stufe3 == 0)
		{
			this.futspeed = 3;
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 1 && this.Stufe3 == 0)
		{
			if (this.gameObject.transform.localPosition.y > 3600 && this.gameObject.transform.localPosition.y < 3700)
			{
				this.futspeed = 0;
				this.Start = 0;
			}
		}
		if (this.Start == 1 && this.futspeed < 16 && this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 1)
		{
			this.futspeed = 3;
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 1)
		{
			if (this.gameObject.transform.localPosition.y > 6900 && this.gameObject.transform.localPosition.y < 7000)
			{
				this.futspeed = 0;
				this.Start = 0;
			}
		}
		// With no stage set, the target is zeroed on the ground so the ramp below cannot raise
		// speed there.
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 19)
			{
				this.futspeed = 0;
			}
		}
		// During descent the target is 0.5 above 300 and 0.05 below 300. These values only shape
		// speed for the settle check, because the descent step does not use speed.
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 1)
		{
			if (this.gameObject.transform.localPosition.y < 1000 && this.gameObject.transform.localPosition.y > 300)
			{
				this.futspeed = 0.5f;
			}
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 1)
		{
			if (this.gameObject.transform.localPosition.y < 300 && this.gameObject.transform.localPosition.y > 19)
			{
				this.futspeed = 0.05f;
			}
		}
		// Speed rises by 0.1 per frame while below target. While above target it falls by a
		// per-stage step: 0.1 for the first climb and the descent, and 0.05 for the second and
		// third climbs.
		if (this.speed < this.futspeed)
		{
			this.speed += 0.1f;
		}
		if (this.Stufe1 == 1 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 0 && this.speed > this.futspeed)
		{
			this.speed -= 0.1f;
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 1 && this.Stufe3 == 0 && this.Stufe4 == 0 && this.speed > this.futspeed)
		{
			this.speed -= 0.05f;
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 1 && this.Stufe4 == 0 && this.speed > this.futspeed)
		{
			this.speed -= 0.05f;
		}
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 1 && this.speed > this.futspeed)
		{
			this.speed -= 0.1f;
		}
		if (this.Stufe5 == 1 && this.speed > this.futspeed)
		{
			this.speed += 0.01f;
		}
		if (this.Stufe6 == 1 && this.speed > this.futspeed)
		{
			this.speed += 0.01f;
		}
		// Each climb adds speed only while below its ceiling, so the last step can pass the
		// ceiling by up to one frame's speed.
		if (this.Stufe1 == 1 && this.Stufe2 == 0 && this.Stufe3 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 350)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y + this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
		if (this.Stufe2 == 1 && this.Stufe1 == 0 && this.Stufe3 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 3700)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y + this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
		if (this.Stufe3 == 1 && this.Stufe1 == 0 && this.Stufe2 == 0)
		{
			if (this.gameObject.transform.localPosition.y < 7100)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y + this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
		if (this.Stufe5 == 1)
		{
			if (this.gameObject.transform.localPosition.y < 3800)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y + this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
		if (this.Stufe6 == 1)
		{
			if (this.gameObject.transform.localPosition.y < 7200)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y + this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
		// The descent step is 16 times Time.maximumDeltaTime per frame. Once y falls below 18 it
		// snaps to exactly 18 and zeroes speed.
		if (this.Stufe1 == 0 && this.Stufe2 == 0 && this.Stufe3 == 0 && this.Stufe4 == 1)
		{
			if (this.gameObject.transform.localPosition.y > 18)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y - 16 * UnityEngine.Time.maximumDeltaTime;
				this.gameObject.transform.localPosition = v;
			}
			if (this.gameObject.transform.localPosition.y < 18)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = 18;
				this.gameObject.transform.localPosition = v;
				this.speed = 0;
			}
		}
	}
	public void Main()
	{
	}
}
