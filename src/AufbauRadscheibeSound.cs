using System;
using UnityEngine;

/// <summary>
/// Pitch follows the shared RadscheibeDrehung.speed, so a speed of 55 plays at pitch 1 and a speed of 0 is
/// silent.
/// </summary>
[Serializable]
public class AufbauRadscheibeSound : MonoBehaviour
{
	public virtual void Update()
	{
		GetComponent<AudioSource>().pitch = ((RadscheibeDrehung.speed / 55));
	}
}
