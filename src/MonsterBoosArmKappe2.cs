/*
 * Flashes the object's renderer between two materials in a fixed blink pattern, switched on and
 * off by releasing the F2 key. Update checks the key each frame and starts boolAN or boolAUS
 * depending on the shared flag an. boolAN sets the flag and launches the Licht loop. boolAUS
 * clears the flag, restores LightOff and stops every coroutine on the component. Licht repeats one
 * 144-step pattern while an stays true, checking the flag only between full passes, and it looks
 * up the renderer at every step, so the GameObject needs a Renderer.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class MonsterBoosArmKappe2 : MonoBehaviour
{
	/// <summary>
	/// Material shown on the lit steps of the pattern. No code here sets it, so it is assigned in
	/// the Inspector.
	/// </summary>
	public Material LightOn;

	/// <summary>
	/// Material for the dark steps. It is also the one left in place when boolAUS switches the
	/// flashing off.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Shared on/off state. Update reads it to pick which coroutine an F2 release starts, boolAN
	/// and boolAUS write it, and Licht loops while it is true. It starts false, so the first
	/// release turns the flashing on.
	/// </summary>
	public bool an;

	/// <summary>
	/// Empty. The two materials and the flag come from Unity's serialized values, not from this
	/// constructor.
	/// </summary>
	public MonsterBoosArmKappe2()
	{
	}

	/// <summary>
	/// Runs every frame. GetKeyUp is true only in the frame F2 is released, so one press toggles at
	/// most once.
	/// </summary>
	public virtual void Update()
	{
		// Only one of the two branches fires per release. StartCoroutine runs boolAN synchronously
		// up to its first yield, so an is still false when the second check below runs in this
		// same frame.
		if (Input.GetKeyUp("f2") && !an)
		{
			StartCoroutine(boolAN());
		}
		// This check is true only when the flashing was already on before this frame; the delay in
		// boolAN keeps it false on the frame that switches it on.
		if (Input.GetKeyUp("f2") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Turns the flashing on. The short wait delays the write to an until after the current frame.
	/// If an were set before the first yield, Update's second check would see true in the same
	/// frame and start boolAUS, switching the light straight back off.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		an = true;
		// Licht runs as its own coroutine so that boolAUS can end it mid-pass through
		// StopAllCoroutines.
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Turns the flashing off. The tiny wait matches boolAN, so an changes after the release frame
	/// rather than during Update.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.001f);
		an = false;
		// Forces the dark material, because Licht may be stopped on a step where LightOn is
		// showing.
		GetComponent<Renderer>().material = LightOff;
		// Needed because Licht tests an only at the top of each 10.8 s pass. Without this, the
		// pattern would keep running for up to that long after switching off. It also ends any
		// other coroutine running on this component.
		StopAllCoroutines();
	}

	/// <summary>
	/// Plays the blink pattern in passes of 144 steps at 0.075 s each, so one pass lasts 144 ×
	/// 0.075 = 10.8 s. Each step is a WaitForSeconds, so its real length is at least 0.075 s and
	/// depends on frame timing.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		// an is tested only here, between passes. Stopping mid-pass depends on boolAUS stopping
		// this coroutine.
		while (an)
		{
			// First part, 48 steps lasting 3.6 s: the triple Off, On, Off repeated 16 times. This
			// gives single 0.075 s flashes with 0.15 s of dark between them.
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
			// Second part, 96 steps lasting 7.2 s. It is this Off, then 15 blocks of four On and
			// two Off, then four On and a final Off. With the Off just before it, this step gives
			// 0.15 s of dark before the first long glow.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// First long glow: LightOn is held for four steps, 4 × 0.075 = 0.3 s. Assigning the
			// same material again changes nothing visible, so repeated steps act as holds.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			// Two dark steps close each block, so one block is 0.3 s lit plus 0.15 s dark, 0.45 s
			// in total.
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			// The blocks repeat unchanged. Adding or removing a step changes the pass length by
			// 0.075 s and delays the next check of an by the same amount.
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			GetComponent<Renderer>().material = LightOn;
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
			// The closing run of four On steps breaks the block rhythm, because only one Off
			// follows it.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);
			// Final Off. If an is still true, this step and the first Off of the next pass give
			// 0.15 s of dark before the short flashes start again. If an has become false, the
			// loop exits with LightOff showing.
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
		}
	}

	/// <summary>
	/// Only clears the flag. It neither stops a running Licht nor sets a material, so a pass
	/// already under way finishes before the loop exits on its closing LightOff step.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
