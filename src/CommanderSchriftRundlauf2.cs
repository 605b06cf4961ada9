/*
 * Blinks this object's renderer between the LightOn1 and LightOff materials in a repeating pattern
 * while the flag an is set. Update watches the F3 key and the static
 * CommanderFahrpultKnopf4.fenster value. It starts boolAN to set the flag and launch Licht, or
 * boolAUS to clear it, show LightOff and stop every coroutine on this component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class CommanderSchriftRundlauf2 : MonoBehaviour
{
	public	Material	LightOn1;
	public	Material	LightOff;

	public	GameObject	Lichtschalter;

	public	bool		an;

	public virtual void Update()
	{
		// Checked every frame, so several boolAN coroutines can be started before an flips; F3
		// switches whichever state is current.
		if ((CommanderFahrpultKnopf4.fenster == 1 && !an) || (Input.GetKeyDown("f3") && !an))
		{
			this.StartCoroutine(this.boolAN());

		}
		if ((CommanderFahrpultKnopf4.fenster == 0 && an) || (Input.GetKeyDown("f3") && an))
		{
			this.StartCoroutine(this.boolAUS());

		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0);
		// Only the first of those duplicates passes this guard, so one Licht loop runs.
		if (this.an) yield break;
		this.an = true;
		this.StartCoroutine(this.Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.0010f);
		this.an = false;
		this.GetComponent<Renderer>().material = this.LightOff;
		// Also ends Licht mid-pattern and any boolAN or boolAUS still pending from earlier frames.
		this.StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		// The flag is tested only between cycles; one cycle lasts 0.1 + 56×0.3 + 2.1 + 3×0.4 +
		// 3×0.2 + 9×0.1 = 21.7 seconds.
		while (an) 
		{
			this.GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.10f);
			for (int i = 0; i < 56; i++)
			{
				this.GetComponent<Renderer>().material = this.LightOn1;
				yield return new WaitForSeconds(0.10f);
				this.GetComponent<Renderer>().material = this.LightOff;
				yield return new WaitForSeconds(0.10f);
				this.GetComponent<Renderer>().material = this.LightOff;
				yield return new WaitForSeconds(0.10f);
			}
			this.GetComponent<Renderer>().material = this.LightOn1;
			yield return new WaitForSeconds(0.10f);
			this.GetComponent<Renderer>().material = this.LightOn1;
			yield return new WaitForSeconds(2);
			for (int i = 0; i < 3; i++)
			{
				this.GetComponent<Renderer>().material = this.LightOff;
				yield return new WaitForSeconds(0.2f);
				this.GetComponent<Renderer>().material = this.LightOn1;
				yield return new WaitForSeconds(0.2f);
			}
			for (int i = 0; i < 3; i++)
			{
				this.GetComponent<Renderer>().material = this.LightOff;
				yield return new WaitForSeconds(0.1f);
				this.GetComponent<Renderer>().material = this.LightOn1;
				yield return new WaitForSeconds(0.1f);
			}
			for (int i = 0; i < 9; i++)
			{
				this.GetComponent<Renderer>().material = this.LightOff;
				yield return new WaitForSeconds(0.05f);
				this.GetComponent<Renderer>().material = this.LightOn1;
				yield return new WaitForSeconds(0.05f);
			}
		}
	}

	public virtual void Main()
	{
		// Clears the flag without changing the material or stopping Licht, which finishes its
		// current cycle.
		this.an = false;
	}
}
