/*
 * Sets this object's audio pitch from the shared speed, e.g. 37.5 gives 0.5.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffPlatteSound : MonoBehaviour
{
	public void Update ()
	{
		GetComponent<AudioSource>().pitch = TakeOffPlatte.speed / 75;
	}
}
