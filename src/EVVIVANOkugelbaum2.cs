/*
 * Blinks a renderer at 0.2 s intervals, switched by the m key or, while Strobo is 1, by the Platte
 * hinge motor speed. Pressing m flips Strobo; releasing it toggles the light after 0.2 s.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EVVIVANOkugelbaum2 : MonoBehaviour
{
	public Material LightOn;
	public Material LightOff;
	public int Strobo;
	public bool an;
	public GameObject Platte;
	public int Speed;
	private bool anPending;
	
	public virtual void Update()
	{
		// Truncated to int, so 64.9 becomes 64 and starts the light; exactly 65 triggers neither
		// speed check.
		Speed = (int) Platte.GetComponent<HingeJoint>().motor.targetVelocity;
		if (Input.GetKeyDown("m"))
		{
			if (Strobo == 0)
			{
				Strobo = 1;
			}
			else
			{
				Strobo = 0;
			}
		}
		if (Input.GetKeyUp("m") && !an)
		{
			StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("m") && an)
		{
			StartCoroutine(boolAUS());
		}
		if (Speed < 65 && Strobo == 1 && !an && !anPending)
		{
			// boolAN clears this only after its wait, so without it each frame below 65 would
			// start another boolAN.
			anPending = true;
			StartCoroutine(boolAN());
		}
		if (Speed > 65 && Strobo == 1 && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		an = true;
		anPending = false;
		StartCoroutine(Licht());
	}
	
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// A pending boolAN cut off by StopAllCoroutines never clears the flag itself.
		anPending = false;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.2f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
