/*
 * Drives a strobe effect on this GameObject's Renderer by swapping between two materials in
 * response to the keyboard. An F7 press flips the Strobo mode between 0 and 1. The F7 release then
 * either starts the slow pattern coroutine Licht (mode 1) or stops every coroutine and shows the
 * off material (mode 0). In mode 1, holding Space runs the faster Licht2 in place of Licht, and
 * releasing Space restores Licht and forces the light dark. The flags an and an2 serve only as
 * loop conditions, so every immediate stop goes through StopCoroutine by name or
 * StopAllCoroutines.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Both materials are public serialized fields that this class never sets, so they have to be
/// supplied from the Inspector or from other code.
/// </summary>
[Serializable]
public class SuperChaosArmLicht3 : MonoBehaviour
{
	public SuperChaosArmLicht3()
	{
	}

	/// <summary>
	/// Runs every frame. The checks are separate ifs rather than else-ifs, so several can fire in
	/// one frame, and their order matters: a Space press stops Licht before Licht2 starts, and a
	/// Space release restarts Licht, then stops Licht2 and sets the off material.
	/// </summary>
	public void Update()
	{
		if (Input.GetKeyDown("f7"))
		{
			// Toggles on the press only: 0 becomes 1 and any non-zero value becomes 0. The release
			// checks below act on the new value.
			this.Strobo = ((this.Strobo != 0) ? 0 : 1);
		}
		if (Input.GetKeyUp("f7") && this.Strobo == 0)
		{
			// Stops Licht and Licht2 at once, even mid-cycle. Clearing an alone would let Licht
			// run on until the end of its current 8.1 s cycle.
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
		if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
		{
			// Holding Space suspends the slow pattern and sets the off material. The fast
			// pattern's first two steps also set off, so its first flash comes 0.27 s after the
			// press.
			base.StopCoroutine("Licht");
			this.an = false;
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
		{
			this.an2 = true;
			// Licht2 begins with a 0.09 s wait, so the off material set just above stays in place
			// until then.
			base.StartCoroutine("Licht2");
		}
		if (Input.GetKeyUp(KeyCode.Space) && this.Strobo == 1)
		{
			// Ends the fast pattern immediately, wherever it is in its cycle.
			base.StopCoroutine("Licht2");
			this.an2 = false;
			// Forces the light dark after Licht2 stops, whichever material Licht2 last set. Licht,
			// restarted earlier in this same frame, sets off on its first two steps as well, so
			// the light stays dark for 0.3 s after the release.
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
	}

	/// <summary>
	/// Slow pattern of 81 steps of 0.1 s each, so one cycle takes 8.1 s. Each step waits first and
	/// then sets a material, which stays until the next step. The while condition is tested only
	/// after the whole sequence, so setting an to false ends the loop up to 8.1 s later; that is
	/// why Update uses StopCoroutine for an immediate stop.
	/// </summary>
	public IEnumerator Licht()
	{
		while (this.an)
		{
			// First phase, 18 steps: off, off, on repeated six times, giving a 0.1 s flash every
			// 0.3 s.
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
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			// This second on step stretches the sixth flash to 0.2 s and opens the second phase of
			// 63 steps. Ten blocks of four off steps (0.4 s dark) and two on steps (0.2 s lit)
			// follow, then two closing off steps.
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.1f);
			// The two closing off steps join the first two off steps of the next cycle, so the
			// light stays dark for 0.4 s across the wrap, matching the gaps in the second phase.
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.1f);
			base.GetComponent<Renderer>().material = this.LichtAus;
		}
		// Reached only when an is false at the end of a cycle, which leaves the off material
		// showing.
		yield break;
	}

	/// <summary>
	/// Fast pattern while Space is held: six steps of 0.09 s (off, off, on, on, off, off), a 0.54 s
	/// cycle lit for 0.18 s of it. It checks an2 only between cycles, so Update ends it with
	/// StopCoroutine.
	/// </summary>
	public IEnumerator Licht2()
	{
		while (this.an2)
		{
			yield return new WaitForSeconds(0.09f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.09f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.09f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.09f);
			base.GetComponent<Renderer>().material = this.LichtAn;
			yield return new WaitForSeconds(0.09f);
			base.GetComponent<Renderer>().material = this.LichtAus;
			yield return new WaitForSeconds(0.09f);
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
	/// Material shown on the dark steps, and whenever the strobe is switched off, suspended, or
	/// left by a Space release.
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
