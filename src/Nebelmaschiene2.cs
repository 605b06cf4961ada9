/*
 * Plays this object's particle system when N is pressed and stops it when N is released.
 */
using System;
using UnityEngine;

[Serializable]
public class Nebelmaschiene2 : MonoBehaviour
{
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.N))
		{
			GetComponent<ParticleSystem>().Play();
		}
		if (Input.GetKeyUp(KeyCode.N))
		{
			GetComponent<ParticleSystem>().Stop();
		}
	}

	public virtual void Main()
	{
	}
}
