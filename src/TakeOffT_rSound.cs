/*
 * Has empty Start and Update methods, so it does nothing at runtime.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffTürSound : MonoBehaviour
{
	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
