/*
 * Lights a renderer while an is true, switched by the m key or, in strobe mode, by the motor speed
 * of the Platte hinge joint. Pressing m flips Strobo.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EVVIVANOkugelbaum3 : MonoBehaviour
{
	public Material LightOn;
	public Material LightOff;
	public int Strobo;
	public bool an;
	public GameObject Platte;
	public int Speed;
	
	public virtual void Update()
	{
		// The cast truncates, so 64.9 counts as 64 and starts the light, while 65 matches neither
		// check.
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
		if (Speed < 65 && Strobo == 1 && !an)
		{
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
		// Each frame below 65 starts another boolAN until an is set; the first to finish sets it
		// and later ones exit here.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			GetComponent<Renderer>().material = LightOn;
			// Only LightOn is assigned, so the object stays lit until boolAUS sets LightOff.
			yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
