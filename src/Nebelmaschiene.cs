/*
 * Sets this object's audio volume to 0.3 when N is pressed and to 0 when it is released.
 */
using System;
using UnityEngine;

[Serializable]
public class Nebelmaschiene : MonoBehaviour
{
	public AudioSource cwm;

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.N))
		{
			GetComponent<AudioSource>().volume = 0.300000f;
		}
		if (Input.GetKeyUp(KeyCode.N))
		{
			GetComponent<AudioSource>().volume = 0.000000f;
		}
	}

	public virtual void Main()
	{
	}
}
