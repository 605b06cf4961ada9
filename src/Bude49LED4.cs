/*
 * Toggles a light with the M key. Each release starts a coroutine: one sets the on flag and runs a
 * looping color cycle on this object's renderer, the other clears the flag, applies the off
 * material and stops every coroutine on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class Bude49LED4 : MonoBehaviour
{
	public Material LightOff;
	public bool an;
	
	public Bude49LED4() {}
	
	public virtual void Update()
	{
		if ((Input.GetKeyUp("m") && !(an))) 
		{
			StartCoroutine(boolAN());
		}
		// The flag changes only after a coroutine's wait, so this check still sees the old value
		// in the same frame and only one branch runs per release.
		if ((Input.GetKeyUp("m") && an)) 
		{
			StartCoroutine(boolAUS());
		}
	}
	
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());
	}
	
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.00001f);
		an = false;
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		GetComponent<Renderer>().material = LightOff;
		// Licht reads the flag only at the top of its loop, so without this it would finish its
		// whole current cycle first.
		StopAllCoroutines();
	}
	
	public virtual IEnumerator Licht()
	{
		Color[] fade = new Color[]
		{
			new Color(1f, 0.2f, 0f),
			new Color(1f, 0.4f, 0f),
			new Color(1f, 0.6f, 0f),
			new Color(1f, 0.8f, 0f),
			new Color(1f, 1f, 0f),
			new Color(1f, 1f, 0.2f),
			new Color(1f, 1f, 0.4f),
			new Color(1f, 1f, 0.6f),
			new Color(1f, 1f, 0.8f),
			new Color(1f, 1f, 1f),
			new Color(0.8f, 1f, 1f),
			new Color(0.6f, 1f, 1f),
			new Color(0.4f, 1f, 1f),
			new Color(0.2f, 1f, 1f),
			new Color(0f, 1f, 1f),
			new Color(0f, 1f, 0.8f),
			new Color(0f, 1f, 0.6f),
			new Color(0f, 1f, 0.4f),
			new Color(0f, 1f, 0.2f),
			new Color(0f, 1f, 0f),
			new Color(0f, 0.8f, 0.2f),
			new Color(0f, 0.6f, 0.4f),
			new Color(0f, 0.4f, 0.6f),
			new Color(0f, 0.2f, 0.8f),
			new Color(0f, 0f, 1f),
			new Color(0.2f, 0f, 0.8f),
			new Color(0.4f, 0f, 0.6f),
			new Color(0.6f, 0f, 0.4f),
			new Color(0.8f, 0f, 0.2f)
		};
		Color[] flash = new Color[]
		{
			new Color(1f, 1f, 1f),
			new Color(0f, 1f, 1f),
			new Color(1f, 0f, 1f),
			new Color(1f, 1f, 0f),
			new Color(1f, 0f, 0f),
			new Color(0f, 1f, 0f),
			new Color(0f, 0f, 1f)
		};
		// One full cycle takes about 39.2 s: 0.225 s of red, 19.575 s of fading and 16.8 s of
		// flashing.
		while (an)
		{
			// Red is set three times, so it holds for 3 × 0.075 = 0.225 s.
			for (int i = 0; i < 3; i++)
			{
				GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
				GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
				yield return new WaitForSeconds(0.075f);
			}
			// One pass through the 29 fade colors takes 29 × 0.075 = 2.175 s, so nine passes take
			// 19.575 s.
			for (int round = 0; round < 9; round++)
			{
				foreach (Color step in fade)
				{
					GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
					GetComponent<Renderer>().material.color = step;
					yield return new WaitForSeconds(0.075f);
				}
			}
			// One pass through the 7 flash colors takes 7 × 0.4 = 2.8 s, so six passes take 16.8
			// s.
			for (int round = 0; round < 6; round++)
			{
				foreach (Color step in flash)
				{
					GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
					GetComponent<Renderer>().material.color = step;
					yield return new WaitForSeconds(0.4f);
				}
			}
		}
	}
	
	public virtual void Main()
	{
		// Clearing the flag makes the next M release take the switch-on branch.
		an = false;
	}
}
