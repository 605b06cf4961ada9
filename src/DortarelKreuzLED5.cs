/*
 * A MonoBehaviour whose Start, Update and Main bodies are empty, so attaching it changes nothing.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

[Serializable]
public class DortarelKreuzLED5 : MonoBehaviour
{

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
