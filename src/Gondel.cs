/*
 * Moves the gondola vertically. While zusammen is 1, its local y copies the Catcher object's y. W
 * near the Catcher's upper stops arms a release (Losen), and the gondola uncouples past 3790 or
 * 7190. It then falls by a per-frame speed until it reaches 18, and it recouples once the Catcher
 * is also below 19.
 */
using System;
[System.Serializable]
public class Gondel : UnityEngine.MonoBehaviour
{
	public float speed;
	public float futspeed;
	public int fall;
	public UnityEngine.GameObject Catcher;
	public int zusammen;
	public int Losen;
	public int Stufe1;
	public int Stufe2;
	public void Update()
	{
		// Stufe1 and Stufe2 record whether the gondola is below or above 4000, which decides which
		// release height applies.
		if (this.gameObject.transform.localPosition.y > 19)
		{
			if (this.gameObject.transform.localPosition.y < 4000 && this.Stufe1 == 0)
			{
				this.Stufe1 = 1;
				this.Stufe2 = 0;
			}
		}
		if (this.gameObject.transform.localPosition.y > 4000)
		{
			if (this.gameObject.transform.localPosition.y < 8000 && this.Stufe2 == 0)
			{
				this.Stufe1 = 0;
				this.Stufe2 = 1;
			}
		}
		if (this.gameObject.transform.localPosition.y < 19)
		{
			this.Stufe1 = 0;
			this.Stufe2 = 0;
		}
		if ((UnityEngine.Input.GetKeyUp("w") && this.Losen == 0 && this.Catcher.transform.localPosition.y > 6900 && this.Catcher.transform.localPosition.y < 7200) || (UnityEngine.Input.GetKeyUp("w") && this.Losen == 0 && this.Catcher.transform.localPosition.y > 3600 && this.Catcher.transform.localPosition.y < 3800))
		{
			this.Losen = 1;
		}
		if (this.gameObject.transform.localPosition.y < 19)
		{
			if (this.Catcher.transform.localPosition.y < 19 && this.zusammen == 0)
			{
				this.zusammen = 1;
				this.Losen = 0;
			}
		}
		if (this.zusammen == 1)
		{
			UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
			v.y = this.Catcher.transform.localPosition.y;
			this.gameObject.transform.localPosition = v;
		}
		// Uncoupling needs the armed release, an active coupling and the matching height band. For
		// example, the gondola must be above 3790 while Stufe1 marks it as under 4000.
		if (this.Losen == 1)
		{
			if (this.gameObject.transform.localPosition.y > 3790)
			{
				if (this.zusammen == 1)
				{
					if (this.Stufe1 == 1)
					{
						this.zusammen = 0;
					}
				}
			}
		}
		if (this.Losen == 1)
		{
			if (this.gameObject.transform.localPosition.y > 7190)
			{
				if (this.zusammen == 1)
				{
					if (this.Stufe2 == 1)
					{
						this.zusammen = 0;
					}
				}
			}
		}
		// While the gondola is uncoupled, fall is set again every frame. After recoupling it stays
		// 1 until Q, A or Y clears it.
		if (this.fall == 0 && this.zusammen == 0)
		{
			this.fall = 1;
		}
		if ((UnityEngine.Input.GetKeyUp("q") && this.fall == 1) || (UnityEngine.Input.GetKeyUp("a") && this.fall == 1) || (UnityEngine.Input.GetKeyUp("y") && this.fall == 1))
		{
			this.fall = 0;
		}
		// The fall targets are 150 above 2000 and 0 between 18 and 250. The later assignment wins
		// in the 2000 to 2250 overlap, giving 5.5 between 250 and 2250. Between 250 and 2500,
		// speed above target drops by 3.5 per frame, so braking from 150 to 5.5 takes about 42
		// frames.
		if (this.fall == 1 && this.futspeed < 100 && this.gameObject.transform.localPosition.y > 2000)
		{
			this.futspeed = 150;
		}
		if (this.fall == 1 && this.gameObject.transform.localPosition.y > 250 && this.gameObject.transform.localPosition.y < 2250)
		{
			this.futspeed = 5.5f;
		}
		if (this.fall == 1 && this.gameObject.transform.localPosition.y > 18 && this.gameObject.transform.localPosition.y < 250)
		{
			this.futspeed = 0;
		}
		if (this.fall == 1 && this.speed < this.futspeed)
		{
			this.speed += 0.85f;
		}
		if (this.fall == 1 && this.gameObject.transform.localPosition.y > 250 && this.gameObject.transform.localPosition.y < 2500 && this.speed > this.futspeed)
		{
			this.speed -= 3.5f;
		}
		if (this.fall == 1 && this.gameObject.transform.localPosition.y > 18 && this.gameObject.transform.localPosition.y < 118 && this.speed > this.futspeed)
		{
			this.speed -= 0.1f;
		}
		if (this.fall == 1)
		{
			if (this.gameObject.transform.localPosition.y > 18)
			{
				UnityEngine.Vector3 v = this.gameObject.transform.localPosition;
				v.y = this.gameObject.transform.localPosition.y - this.speed;
				this.gameObject.transform.localPosition = v;
			}
		}
	}
	public void Main()
	{
	}
}
