/*
 * Sets this object's pitch to PartyRaiserArmDrehung.speed over 60, so a speed of 30 gives 0.5.
 */
using System;
using UnityEngine;

[Serializable]
public class PartyRaiserArmSound : MonoBehaviour
{
	public virtual void Update()
	{
		GetComponent<AudioSource>().pitch = PartyRaiserArmDrehung.speed / 60.000000f;
	}

	public virtual void Main()
	{
	}
}
