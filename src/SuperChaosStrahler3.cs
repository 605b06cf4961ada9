/*
 * Uses the same switching as SuperChaosStrahler2 with the keys swapped. An F11 press toggles On1
 * and Strobo, the cycle starts on F11 release, and an F12 release clears both flags. While it is
 * on, holding Space blanks the Light and releasing Space restarts it. The coroutine sweeps the
 * colour smoothly through 55 steps of 0.1 s, 5.5 s per round, at intensity 3.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;








[Serializable]
public class SuperChaosStrahler3 : MonoBehaviour
{
	public bool an;

	/// <summary>
	/// On1 and Strobo flip together on F11 and clear together on F12 release; with
	/// SuperChaosStrahler2 on the mirrored keys, an F11 press turns this light on, and the release
	/// clears that script's flags.
	/// </summary>
	public int On1;

	public int Strobo;



	public virtual void Update()
	{
		// F12 release leaves both flags at 0 whatever their prior state; the two separate checks
		// each clear one of them.
		if (Input.GetKeyUp("f12"))
		{
			if (On1 == 1)
			{
				On1 = 0;
			}
		}
		if (Input.GetKeyUp("f12"))
		{
			if (Strobo == 1)
			{
				Strobo = 0;
			}
		}
		if (Input.GetKeyDown("f11"))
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
		if (Input.GetKeyDown("f11"))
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
		// Runs every frame, so switching off with F11 or F12 takes effect at once and also stops a
		// cycle that Space started.
		if (On1 == 0)
		{
			this.GetComponent<Light>().intensity = 0f;
			this.an = false;
			StopAllCoroutines();
		}
		if (Input.GetKeyUp("f11"))
		{
			if (On1 == 1)
			{
				this.an = true;
				StartCoroutine(Farbwechsel());
			}
		}
		// Space pressed blanks the light and stops the cycle; Space released, with both flags set,
		// starts a fresh cycle from pure green.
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
			// an is only read here, so clearing it ends the sweep at the start of the next round,
			// not mid-round; StopAllCoroutines is what halts it at once.
			if (!an)
			{
				yield break;
			}
			// Intensity is set once per round; the Space and off paths zero it, and the next start
			// restores 3.
			this.GetComponent<Light>().intensity = 3f;
			// Stage 1, 11 steps: green is held at 1 while blue rises from 0 to 1 in steps of 0.1,
			// taking the light from green to cyan.
			this.GetComponent<Light>().color = new Color(0f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.2f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.3f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.4f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.5f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.6f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.7f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.8f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 0.9f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 1f, 1f);
			yield return new WaitForSeconds(0.1f);
			// Stage 2, 10 steps: green falls from 0.9 to 0 with blue at 1, taking the light from
			// cyan to blue.
			this.GetComponent<Light>().color = new Color(0f, 0.9f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.8f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.7f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.6f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.5f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.4f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.3f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.2f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0.1f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			// Stage 3, 5 steps: red rises to 0.5 over full blue, moving toward violet.
			this.GetComponent<Light>().color = new Color(0.1f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.2f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.3f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.4f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 0f, 1f);
			yield return new WaitForSeconds(0.1f);
			// Stage 4, 5 steps: green rises to red's level of 0.5, giving a pale blue.
			this.GetComponent<Light>().color = new Color(0.5f, 0.1f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 0.2f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 0.3f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 0.4f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 0.5f, 1f);
			yield return new WaitForSeconds(0.1f);
			// Stage 5, 5 steps: red and green rise together from 0.6 to 1, fading to white.
			this.GetComponent<Light>().color = new Color(0.6f, 0.6f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.7f, 0.7f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.8f, 0.8f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.9f, 0.9f, 1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 1f);
			yield return new WaitForSeconds(0.1f);
			// Stage 6, 10 steps: blue falls from 0.9 to 0, taking the light from white to yellow.
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.9f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.8f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.7f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.6f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.5f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.4f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.3f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.2f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0.1f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(1f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			// Stage 7, 9 steps: red falls from 0.9 to 0.1, taking the light from yellow toward
			// green; the loop then returns to pure green, closing the round at 11 + 10 + 5 + 5 + 5
			// + 10 + 9 = 55 steps.
			this.GetComponent<Light>().color = new Color(0.9f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.8f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.7f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.6f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.5f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.4f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.3f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.2f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
			this.GetComponent<Light>().color = new Color(0.1f, 1f, 0f);
			yield return new WaitForSeconds(0.1f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}

	public SuperChaosStrahler3()
	{
	}

}
