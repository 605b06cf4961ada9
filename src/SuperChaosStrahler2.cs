/*
 * Runs a slow four-colour cycle on this object's Light at 2 s per colour, 8 s a round. F12
 * switches it and an F11 release clears it. While it is on, holding Space blanks the light and
 * releasing Space restarts the cycle from white.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;








[Serializable]
public class SuperChaosStrahler2 : MonoBehaviour
{
	public bool an;

	/// <summary>
	/// On1 and Strobo are toggled by the same F12 press and both cleared on F11 release, so they
	/// stay equal when they start equal.
	/// </summary>
	public int On1;

	public int Strobo;



	public virtual void Update()
	{
		if (Input.GetKeyUp("f11"))
		{
			if (On1 == 1)
			{
				On1 = 0;
			}
		}
		if (Input.GetKeyUp("f11"))
		{
			if (Strobo == 1)
			{
				Strobo = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (On1 == 0)
			{
				On1 = 1;
			}
			else
			{
				On1 = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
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
		// Checked every frame: while On1 is 0 the light stays dark and any running cycle is
		// stopped.
		if (On1 == 0)
		{
			this.GetComponent<Light>().intensity = 0f;
			this.an = false;
			StopAllCoroutines();
		}
		// The cycle starts on F12 release once On1 is 1.
		if (Input.GetKeyUp("f12"))
		{
			if (On1 == 1)
			{
				this.an = true;
				StartCoroutine(Farbwechsel());
			}
		}
		if (Input.GetKeyDown("space"))
		{
			if (On1 == 1)
			{
				if (Strobo == 1)
				{
					this.GetComponent<Light>().intensity = 0f;
					StopAllCoroutines();
					this.an = false;
				}
			}
		}
		if (!Input.GetKeyUp("space"))
		{
			return;
		}
		if (On1 != 1)
		{
			return;
		}
		if (Strobo != 1)
		{
			return;
		}
		this.an = true;
		StartCoroutine(Farbwechsel());
	}

	public virtual System.Collections.IEnumerator Farbwechsel()
	{
		while (true)
		{
			if (!an)
			{
				yield break;
			}
			this.GetComponent<Light>().intensity = 3f;
			this.GetComponent<Light>().color = new Color(1f, 1f, 1f);
			yield return new WaitForSeconds(2f);
			this.GetComponent<Light>().color = new Color(1f, 0.41f, 0.41f);
			yield return new WaitForSeconds(2f);
			this.GetComponent<Light>().color = new Color(0.52f, 1f, 0.33f);
			yield return new WaitForSeconds(2f);
			this.GetComponent<Light>().color = new Color(0.49f, 0.42f, 1f);
			yield return new WaitForSeconds(2f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}

	public SuperChaosStrahler2()
	{
	}

}
