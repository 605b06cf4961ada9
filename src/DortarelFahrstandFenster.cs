using System;
using UnityEngine;

[Serializable]
public class DortarelFahrstandFenster : MonoBehaviour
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
		if (fenster == 1 && !(transform.localPosition.y >= 482.0706f))
		{
			float y = transform.localPosition.y + 2.5f * Time.maximumDeltaTime;
			Vector3 localPosition = transform.localPosition;
			float @in;
			localPosition.y = @in = y;
			Vector3 @is;
			transform.localPosition = @is = localPosition;
		}
		if (fenster == 0)
		{
			if (!(transform.localPosition.y <= 423.623f))
			{
				float z = transform.localPosition.y - 2.5f * Time.maximumDeltaTime;
				Vector3 localPosition2 = transform.localPosition;
				float @add;
				localPosition2.y = @add = z;
				Vector3 @and;
				transform.localPosition = @and = localPosition2;
			}
			if (!(transform.localPosition.y >= 423.623f))
			{
				float @as = 423.623f;
				Vector3 localPosition3 = transform.localPosition;
				float ddp;
				localPosition3.y = ddp = @as;
				Vector3 ddq;
				transform.localPosition = ddq = localPosition3;
			}
		}
	}

	public DortarelFahrstandFenster()
	{
	}
}
