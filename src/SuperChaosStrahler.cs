/*
 * Flashes this object's Light while Space is held. Pressing Space starts a coroutine that cycles
 * red, black, blue, black, green and black at intensity 3, 0.05 s per step. Releasing Space zeroes
 * the intensity and stops all coroutines.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;








[Serializable]
public class SuperChaosStrahler : MonoBehaviour
{
	/// <summary>
	/// Gates the coroutine loop; clearing it ends the loop at the top of its next cycle.
	/// </summary>
	public bool an;



	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.Space))
		{
			this.GetComponent<Light>().intensity = 0f;
			this.an = false;
			StopAllCoroutines();
		}
		if (!Input.GetKeyDown(KeyCode.Space))
		{
			return;
		}
		this.an = true;
		StartCoroutine(Farbwechsel());
	}

	/// <summary>
	/// One full cycle lasts 6 × 0.05 = 0.3 s.
	/// </summary>
	public virtual System.Collections.IEnumerator Farbwechsel()
	{
		while (true)
		{
			if (!an)
			{
				yield break;
			}
			this.GetComponent<Light>().intensity = 3f;
			this.GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.05f);
			this.GetComponent<Light>().color = Color.black;
			yield return new WaitForSeconds(0.05f);
			this.GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.05f);
			this.GetComponent<Light>().color = Color.black;
			yield return new WaitForSeconds(0.05f);
			this.GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.05f);
			this.GetComponent<Light>().color = Color.black;
			yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}

	public SuperChaosStrahler()
	{
	}

}
