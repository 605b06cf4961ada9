using System;
using UnityEngine;

[Serializable]
public class DortarelFahrstandTür : MonoBehaviour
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
		if (fenster == 1 && !(transform.localEulerAngles.y >= 350f))
		{
			float y = transform.localEulerAngles.y + 3 * Time.maximumDeltaTime;
			Vector3 localEulerAngles = transform.localEulerAngles;
			float @in;
			localEulerAngles.y = @in = y;
			Vector3 @is;
			transform.localEulerAngles = @is = localEulerAngles;
		}
		if (fenster == 0 && !(transform.localEulerAngles.y <= 261.3f))
		{
			float z = transform.localEulerAngles.y - 3 * Time.maximumDeltaTime;
			Vector3 localEulerAngles2 = transform.localEulerAngles;
			float @add;
			localEulerAngles2.y = @add = z;
			Vector3 @and;
			transform.localEulerAngles = @and = localEulerAngles2;
			if (!(transform.localEulerAngles.y >= 261.3f))
			{
				float @as = 261.3f;
				Vector3 localEulerAngles3 = transform.localEulerAngles;
				float ddp;
				localEulerAngles3.y = ddp = @as;
				Vector3 ddq;
				transform.localEulerAngles = ddq = localEulerAngles3;
			}
		}
	}

	public DortarelFahrstandTür()
	{
	}
}
