using System;
using UnityEngine;

/// <summary>
/// Pitch follows the shared PlatteCommander.speed, so a speed of 55 plays at pitch 1.
/// </summary>
[Serializable]
public class BreakDanceDortarelPlatteSound : MonoBehaviour
{
	public virtual void Update()
	{
		GetComponent<AudioSource>().pitch = ((PlatteCommander.speed / 55));
	}
}
