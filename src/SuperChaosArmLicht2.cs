/*
 * Drives a strobe effect on this GameObject's Renderer by swapping between two materials in
 * response to the keyboard. An F7 press flips the Strobo mode between 0 and 1. The F7 release then
 * either starts the slow pattern coroutine Licht (mode 1) or stops every coroutine and shows the
 * off material (mode 0). In mode 1, holding Space swaps Licht for the faster Licht2, and releasing
 * Space swaps back. The flags an and an2 are the loop conditions of the two coroutines, so Update
 * pairs each flag change with a StartCoroutine or StopCoroutine call by name.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Both materials are public serialized fields that this class never sets, so they have to be
/// supplied from the Inspector or from other code.
/// </summary>
[Serializable]
public class SuperChaosArmLicht2 : MonoBehaviour
{
	public SuperChaosArmLicht2()
	{
	}

	/// <summary>
	/// Runs every frame. The checks are separate ifs rather than else-ifs, so several can fire in
	/// one frame, and their order matters: a Space press stops Licht before Licht2 starts, and a
	/// Space release restarts Licht before Licht2 is stopped.
	/// </summary>
	public void Update()
	{
		if (Input.GetKeyDown("f7"))
		{
			// Toggles on the press only: 0 becomes 1 and any non-zero value becomes 0. The
			// releases below read the new value to decide whether to start or stop the pattern.
			this.Strobo = ((this.Strobo != 0) ? 0 : 1);
		}
		if (Input.GetKeyUp("f7") && this.Strobo == 0)
		{
			// Stops both pattern coroutines at once, even mid-cycle. Clearing an alone would let
			// Licht keep flashing until the end of its current 5.4 s cycle.
			this.StopAllCoroutines();
			this.an = false;
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		if (Input.GetKeyUp("f7") && this.Strobo == 1)
		{
			this.an = true;
			// Started by name so that StopCoroutine("Licht") can reach it; stopping by a string
			// ends every coroutine of that name on this component.
			base.StartCoroutine("Licht");
		}
		if (Input.GetKeyUp(KeyCode.Space) && this.Strobo == 1)
		{
			this.an = true;
			base.StartCoroutine("Licht");
		}
		// Holding Space suspends the slow pattern and sets the off material, so the fast pattern
		// starts from dark.
		if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
		{
			base.StopCoroutine("Licht");
			this.an = false;
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
		{
			this.an2 = true;
			base.StartCoroutine("Licht2");
		}
		if (Input.GetKeyUp(KeyCode.Space) && this.Strobo == 1)
		{
			// Stopping by name ends Licht2 immediately. The material stays as Licht2 last set it
			// until Licht, restarted above in this same frame, makes its first change 0.1 s later.
			base.StopCoroutine("Licht2");
			this.an2 = false;
		}
	}

	/// <summary>
	/// Slow pattern of 54 steps of 0.1 s each, so one cycle takes 5.4 s. Each step waits first and
	/// then sets a material, which stays until the next step. The while condition is tested only
	/// after the whole sequence, so setting an to false ends the loop up to 5.4 s later; that is
	/// why Update also calls StopCoroutine.
	/// </summary>
	public IEnumerator Licht()
	{
		while (this.an)
		{
			// First phase, 18 steps: off, on, off repeated six times, giving a 0.1 s flash every
			// 0.3 s.
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			// Second phase, 36 steps: one off step, then six runs of four on steps (0.4 s lit)
			// separated by two off steps (0.2 s dark), ending on a single off step.
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		// Reached only when an is false at the end of a cycle, which leaves the off material
		// showing.
		yield break;
	}

	/// <summary>
	/// Fast pattern while Space is held: six steps of 0.07 s (off, on, off, off, on, off), a 0.42 s
	/// cycle with a 0.07 s flash every 0.21 s. Like Licht, it checks an2 only between cycles.
	/// </summary>
	public IEnumerator Licht2()
	{
		while (this.an2)
		{
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.07f);
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		yield break;
	}

	/// <summary>
	/// Clears both loop flags without stopping anything, so a running Licht or Licht2 finishes its
	/// current cycle before it exits.
	/// </summary>
	public void Main()
	{
		this.an = false;
		this.an2 = false;
	}

	/// <summary>
	/// Material shown on the lit steps of both patterns.
	/// </summary>
	public Material LichtAn;

	/// <summary>
	/// Material shown on the dark steps, and whenever the strobe is switched off or suspended.
	/// </summary>
	public Material LichtAus;

	/// <summary>
	/// Loop flag of Licht. It is set true just before each StartCoroutine("Licht") and false
	/// wherever Licht is stopped.
	/// </summary>
	public bool an;

	/// <summary>
	/// Loop flag of Licht2. It is true only between a Space press and release in mode 1.
	/// </summary>
	public bool an2;

	/// <summary>
	/// Mode: 0, the default, means an F7 release switches everything off and Space is ignored; 1
	/// enables both patterns. This class assigns only 0 and 1.
	/// </summary>
	public int Strobo;
}
