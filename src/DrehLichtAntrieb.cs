/*
 * Each F5 release toggles Antrieb, and every frame Speed steps 0.05 toward 5 when Antrieb is 1 or
 * toward 0 when it is 0. The object then turns Speed degrees about its Y axis.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class DrehLichtAntrieb : MonoBehaviour
{
	public float Speed;
	public int Antrieb;

	public DrehLichtAntrieb()
	{
		Speed = 0f;
	}

	public virtual void Update()
	{
		if (Input.GetKeyUp("f5"))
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
		if (!(Speed >= 5f) && Antrieb == 1)
		{
			Speed = Speed + 0.05f;
		}
		if (!(Speed <= 0f) && Antrieb == 0)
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
