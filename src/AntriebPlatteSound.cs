/*
 * Pitch tracks AntriebPlatte.speed / 60: it is 1 at speed 60 and 0 at rest.
 */
using System;
using UnityEngine;

[Serializable]
public class AntriebPlatteSound : MonoBehaviour
{
	public virtual void Update()
	{
		GetComponent<AudioSource>().pitch = ((AntriebPlatte.speed / 60));
	}
}
