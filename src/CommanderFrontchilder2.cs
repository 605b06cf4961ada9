/*
 * Flashes this object's renderer between two materials in a repeating pattern while a switch flag
 * is on. Each frame, Update reads the static FahrpultCommanderKnopf10.fenster and the F9 key and
 * starts boolAN or boolAUS. These coroutines change the shared an flag a frame later. boolAN
 * launches the Licht loop, and boolAUS puts back the off material and halts every coroutine on
 * this component, which is the only path shown that cuts a running Licht pass short.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class CommanderFrontchilder2 : MonoBehaviour
{
	/// <summary>
	/// Material put on this object's Renderer for the lit steps of Licht.
	/// </summary>
	public Material LightOn;
	/// <summary>
	/// Material for the dark steps of Licht and for the resting state that boolAUS leaves behind.
	/// </summary>
	public Material LightOff;
	public GameObject Lichtschalter;
	/// <summary>
	/// True while flashing is switched on. Update reads it to choose which coroutine to start, and
	/// Licht uses it as its loop condition, checked only between passes.
	/// </summary>
	public bool an;
	/// <summary>
	/// A fenster value of 1 requests on, a value of 0 requests off, and F9 flips the current state.
	/// The fenster tests run every frame, so while fenster stays 1 a switch-off by F9 is followed
	/// by a switch-on on the next frame, and the reverse happens while it stays 0. Any other
	/// fenster value leaves F9 as the only trigger.
	/// </summary>
	public virtual void Update()
	{
		if (FahrpultCommanderKnopf10.fenster == 1 && !an || UnityEngine.Input.GetKeyDown("f9") && !an) StartCoroutine(this.boolAN());
		// This is tested after the switch-on test in the same frame. The coroutine started there
		// has not yet changed an, so one F9 press starts only one of the two coroutines.
		if (FahrpultCommanderKnopf10.fenster == 0 && an || UnityEngine.Input.GetKeyDown("f9") && an) StartCoroutine(this.boolAUS());
		return;
	}
	/// <summary>
	/// Turns the flag on and starts the pattern. The flag changes only after the wait below, which
	/// gives boolAUS a chance to stop this coroutine first.
	/// </summary>
	public virtual IEnumerator boolAN()
	{
		// Even this tiny wait suspends until at least the next frame, so an keeps its old value
		// for the rest of the current frame.
		yield return new WaitForSeconds(0.000001f);
		// Update keeps starting boolAN on each frame until an flips, so several may be pending.
		// Only the first to resume starts Licht and the others leave here, which keeps a single
		// pattern loop running.
		if (this.an) yield break;
		this.an = true;
		StartCoroutine(this.Licht());
		yield break;
	}
	/// <summary>
	/// Switches the light off at once rather than waiting for Licht to reach the end of its pass.
	/// </summary>
	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.000001f);
		this.an = false;
		// The material is set before the coroutines are stopped, so the object rests dark
		// whichever step Licht was on.
		GetComponent<Renderer>().material = this.LightOff;
		// Stops Licht mid-pass and any boolAN still pending from an earlier frame, so that boolAN
		// cannot turn the light back on afterwards. It also stops this coroutine, which ends here
		// either way.
		StopAllCoroutines();
		yield break;
	}
	/// <summary>
	/// Plays one fixed cycle per loop pass. A pass is 90 steps of 0.075 s plus 14 steps of 0.05 s,
	/// which is 6.75 s + 0.7 s = 7.45 s, with each wait rounded up to whole frames. Clearing an
	/// during a pass does not end it early, so an immediate switch-off depends on boolAUS stopping
	/// this coroutine.
	/// </summary>
	public virtual IEnumerator Licht()
	{
		while (an)
		{
			// First phase: ten groups of off, on, off. Each group gives a 0.075 s flash inside
			// 0.225 s, for 30 steps and 2.25 s in all.
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			// Second phase: one extra dark step, then ten blocks of four lit steps (0.3 s). The
			// first nine blocks are each followed by two dark steps (0.15 s) and the last by one,
			// for 60 steps, bringing the pass to 90 steps of 0.075 s.
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.075f);
			// Third phase: seven on/off pairs at 0.05 s per step, so each flash takes 0.1 s and
			// the phase 0.7 s. It ends on the off material, so a new pass or a finished loop
			// starts from dark.
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = this.LightOff;
			yield return new WaitForSeconds(0.05f);
		}
		// Reached only when an is false at the top of a pass, which happens once a pass completes
		// after an has been cleared without a stop.
		yield break;
	}
	/// <summary>
	/// Clears an only. It does not swap the material or stop Licht, so a running pattern finishes
	/// its current pass, possibly ending on the last material it set, before the loop exits.
	/// </summary>
	public virtual void Main()
	{
		// With an false, Update treats the light as off. A held fenster value of 1 or an F9 press
		// will then start boolAN again on the next frame.
		an = false;
		return;
	}
}
