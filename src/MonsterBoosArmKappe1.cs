/*
 * Makes this object's renderer blink when F2 is released and stop blinking on the next release, by
 * swapping its material between two assigned materials. Update watches for the key and, based on
 * the flag an, starts either the switch-on or the switch-off coroutine. Switch-on sets the flag
 * and starts the blink loop. Switch-off clears the flag, forces the off material and stops every
 * coroutine on the component. The blink loop plays a fixed 147-step pattern, 0.075 s per step, and
 * repeats it while the flag stays set; the flag is the only state the methods share.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MonsterBoosArmKappe1 : MonoBehaviour
{
	/// <summary>
	/// Material shown on the lit steps of the blink pattern; being public, it is set in the
	/// Inspector.
	/// </summary>
	public Material LightOn;
	/// <summary>
	/// Material shown on the dark steps, and the one left on the renderer after switching off.
	/// </summary>
	public Material LightOff;
	/// <summary>
	/// True while blinking is running or about to start. It picks which branch the next F2 release
	/// takes and keeps Licht looping. Its starting value decides whether the first F2 release turns
	/// blinking on or off.
	/// </summary>
	public bool an;

	/// <summary>
	/// Runs every frame. GetKeyUp is true only on the frame F2 is released, so each release
	/// triggers at most one toggle.
	/// </summary>
	public virtual void Update()
	{
		// Only one of the two branches fires per release, because neither coroutine changes an
		// before the second check below runs.
		if (Input.GetKeyUp("f2") && !an)
		{
			// Run as a coroutine so its delay does not hold up Update.
			StartCoroutine(boolAN());
		}
		// On the frame boolAN was just started, an is still false, since boolAN is waiting on its
		// delay, so this branch stays off for that release.
		if (Input.GetKeyUp("f2") && an)
		{
			// boolAUS ends by stopping all coroutines on this component, which also cancels a
			// boolAN still waiting on its delay.
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		// StartCoroutine runs the body at once up to the first yield. Without this wait, an would
		// already be true when Update reaches its second check, and the same release would also
		// start boolAUS and switch the blinking straight back off.
		yield return new WaitForSeconds(0.001f);
		an = true;
		// Started only after an is true, since Licht's loop exits immediately if the flag is false
		// at its first check.
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		// Unlike in boolAN, this wait does not guard the checks in Update, because the switch-on
		// branch is tested before this one; it only defers the switch-off.
		yield return new WaitForSeconds(0.001f);
		an = false;
		// Forces the dark material, since a stopped Licht may have left the renderer on LightOn
		// partway through its pattern.
		GetComponent<Renderer>().material = LightOff;
		// Stops every coroutine on this component, including a Licht pass in progress. Clearing an
		// alone would end Licht only after its current pass, up to about 11 s later, and the loop
		// could overwrite the material set above in the meantime. It also ends this coroutine,
		// which has nothing left to do.
		StopAllCoroutines();
	}

	/// <summary>
	/// Blink loop. One pass is 147 steps of 0.075 s, 11.025 s in all. It has a fast phase of 51
	/// steps (3.825 s) followed by a slow phase of 96 steps (7.2 s), then the loop checks an again.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// The flag is tested only here, before each pass, not between steps. Stopping mid-pass
		// therefore depends on boolAUS calling StopAllCoroutines.
		while (an)
		{
			// Fast phase: 17 repeats of one lit step followed by two dark steps. That is 0.075 s
			// lit and 0.15 s dark, 0.225 s per repeat, lasting until the first run of three
			// LightOn assignments.
			GetComponent<Renderer>().material = LightOn;
			// Each step holds its material for this long before the next assignment. Changing the
			// value here alone changes only this one step, not the whole pattern.
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// Slow phase: 16 repeats of three lit steps then three dark steps. That gives an even
			// blink of 0.225 s on and 0.225 s off, 0.45 s per repeat.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// The pass always ends on LightOff, so if an was cleared without stopping the
			// coroutine, the renderer is left dark when the loop exits.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
		}
	}

	/// <summary>
	/// Clears the flag so the next F2 release takes the switch-on branch. It neither stops a
	/// running Licht nor changes the material. A running loop finishes its current pass, then exits
	/// with LightOff showing.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
