using System;
using UnityEngine;

[Serializable]
public class Buegel : MonoBehaviour
{
	public int fenster;

	public virtual void OnMouseDown()
	{
		if (fenster == 0)
		{
			fenster = 1;
		}
		else
		{
			fenster = 0;
		}
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Keypad0))
		{
			if (fenster == 0)
			{
				fenster = 1;
			}
			else
			{
				fenster = 0;
			}
		}
		if (fenster == 0 && !(transform.rotation.x <= 82.50011f))
		{
			float x = transform.rotation.x - 4 * Time.maximumDeltaTime;
			Quaternion rotation = transform.rotation;
			float @in;
			rotation.x = @in = x;
			Quaternion @is;
			transform.rotation = @is = rotation;
		}
		if (fenster != 1)
		{
			return;
		}
		if (!(transform.rotation.x >= 200f))
		{
			float z = transform.rotation.x + 4 * Time.maximumDeltaTime;
			Quaternion rotation2 = transform.rotation;
			float @add;
			rotation2.x = @add = z;
			Quaternion @and;
			transform.rotation = @and = rotation2;
		}
		if (!(transform.rotation.x >= 200f))
		{
			int @as = 200;
			Quaternion rotation3 = transform.rotation;
			float ddp;
			rotation3.x = ddp = @as;
			Quaternion ddq;
			transform.rotation = ddq = rotation3;
		}
	}
}
