/*
 * Drives a timed light animation on this object's renderer, switched on and off by releasing the M
 * key. Update watches the key and starts boolAN or boolAUS. Each waits 0.2 seconds and then flips
 * the shared flag an. Turning on starts the Licht coroutine, which keeps swapping the renderer's
 * material through the LichtAn fields while an stays true. Turning off sets an to false, shows
 * LichtAus and stops every coroutine on this component, so Licht halts mid-cycle instead of
 * finishing its pass. The object needs a Renderer, because each step fetches it with GetComponent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class EVVIVANOledschrif : MonoBehaviour
{
	/// <summary>
	/// LichtAn1 and LichtAn2 alternate in the opening phase of each Licht cycle, five times each,
	/// at 0.2 seconds per step.
	/// </summary>
	public Material LichtAn1;
	public Material LichtAn2;
	/// <summary>
	/// LichtAn3 through LichtAn13 form an 11-step run that Licht plays nine times in a row, at 0.1
	/// seconds per step.
	/// </summary>
	public Material LichtAn3;
	public Material LichtAn4;
	public Material LichtAn5;
	public Material LichtAn6;
	public Material LichtAn7;
	public Material LichtAn8;
	public Material LichtAn9;
	public Material LichtAn10;
	public Material LichtAn11;
	public Material LichtAn12;
	public Material LichtAn13;
	public Material LichtAn14;
	/// <summary>
	/// LichtAn14 through LichtAn36 form a 23-step run that Licht plays twice per cycle, at 0.1
	/// seconds per step.
	/// </summary>
	public Material LichtAn15;
	public Material LichtAn16;
	public Material LichtAn17;
	public Material LichtAn18;
	public Material LichtAn19;
	public Material LichtAn20;
	public Material LichtAn21;
	public Material LichtAn22;
	public Material LichtAn23;
	public Material LichtAn24;
	public Material LichtAn25;
	public Material LichtAn26;
	public Material LichtAn27;
	public Material LichtAn28;
	public Material LichtAn29;
	public Material LichtAn30;
	public Material LichtAn31;
	public Material LichtAn32;
	public Material LichtAn33;
	public Material LichtAn34;
	public Material LichtAn35;
	public Material LichtAn36;
	/// <summary>
	/// Material shown once boolAUS switches the light off; nothing in this class applies it at
	/// start.
	/// </summary>
	public Material LichtAus;
	/// <summary>
	/// On/off state shared by Update, boolAN, boolAUS and Licht. Update reads it to choose which
	/// coroutine to start, and Licht loops only while it is true. It changes only after the 0.2
	/// second delay, not in the frame the key is released.
	/// </summary>
	public bool an;
	
	/// <summary>
	/// Runs every frame. GetKeyUp is true only in the frame the M key is released, so one release
	/// starts at most one of the two coroutines.
	/// </summary>
	public void Update()
	{
		// an is still unchanged within this frame, because boolAN and boolAUS wait before writing
		// it. The two branches are therefore exclusive: with an false only this one fires, and
		// with an true only the second one does.
		if ((Input.GetKeyUp("m") && !an))
		{
			// StartCoroutine returns at the first yield, so the switch-on takes effect 0.2 seconds
			// after the release, not in this frame.
			StartCoroutine(boolAN());
		}
		if ((Input.GetKeyUp("m") && an))
		{
			StartCoroutine(boolAUS());
		}
	}
	
	/// <summary>
	/// Switches on after a 0.2 second wait, then hands the animation to Licht, which runs as its
	/// own coroutine.
	/// </summary>
	public IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.2f);
		// Must be set before Licht starts, since Licht tests its while condition immediately and
		// would exit at once with an still false.
		an = true;
		StartCoroutine(Licht());
	}
	
	/// <summary>
	/// Switches off after a 0.2 second wait, mirroring boolAN.
	/// </summary>
	public IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		// Clearing the flag alone would leave Licht running to the end of its current cycle, up to
		// about 16.5 seconds, and its next step would overwrite LichtAus.
		an = false;
		// Licht is suspended in a wait at this moment, so this material stays visible only because
		// the next line stops Licht before it can resume.
		GetComponent<Renderer>().material = LichtAus;
		// Stops every coroutine started on this MonoBehaviour. That includes Licht and any boolAN
		// still in its 0.2 second wait, so a switch-on that was pending is cancelled too.
		StopAllCoroutines();
	}
	
	/// <summary>
	/// Plays one full cycle, then checks an again. Worked timing: 10 steps of LichtAn1/LichtAn2 at
	/// 0.2 s give 2.0 s, 9 × 11 steps of LichtAn3–13 at 0.1 s give 9.9 s, and 2 × 23 steps of
	/// LichtAn14–36 at 0.1 s give 4.6 s. One pass makes 155 material changes over about 16.5 s of
	/// scaled game time, since WaitForSeconds follows Time.timeScale.
	/// </summary>
	public IEnumerator Licht()
	{
		// an is tested only here, between whole cycles. Stopping mid-cycle depends on boolAUS
		// calling StopAllCoroutines.
		while (an)
		{
			// Each step fetches the Renderer again. Without a Renderer on the object, GetComponent
			// returns null and this assignment throws.
			GetComponent<Renderer>().material = LichtAn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn2;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn1;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Renderer>().material = LichtAn2;
			yield return new WaitForSeconds(0.2f);
			// Second phase begins: LichtAn3 to LichtAn13 each show for 0.1 s, and the 11-step run
			// repeats nine times through LichtAn13's last wait before LichtAn14.
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			// Each repeat of the 11-step run lasts 1.1 s, so the nine repeats together take 9.9 s.
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn3;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn4;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn5;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn6;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn7;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn8;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn9;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn10;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn11;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn12;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn13;
			yield return new WaitForSeconds(0.1f);
			// Third phase: LichtAn14 to LichtAn36 in order, 23 steps of 0.1 s each, 2.3 s per run.
			GetComponent<Renderer>().material = LichtAn14;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn15;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn16;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn17;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn18;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn19;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn20;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn21;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn22;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn23;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn24;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn25;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn26;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn27;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn28;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn29;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn30;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn31;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn32;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn33;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn34;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn35;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn36;
			yield return new WaitForSeconds(0.1f);
			// The same 23-step run plays a second time, so this phase lasts 4.6 s in total.
			GetComponent<Renderer>().material = LichtAn14;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn15;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn16;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn17;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn18;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn19;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn20;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn21;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn22;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn23;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn24;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn25;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn26;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn27;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn28;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn29;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn30;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn31;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn32;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn33;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn34;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LichtAn35;
			yield return new WaitForSeconds(0.1f);
			// Last step of the cycle. After this wait, control returns to the while check, and the
			// cycle restarts at LichtAn1 if an is still true.
			GetComponent<Renderer>().material = LichtAn36;
			yield return new WaitForSeconds(0.1f);
		}
	}
	
	/// <summary>
	/// Resets the flag to off without changing the material or stopping coroutines. A running Licht
	/// would end only at its next while check, after finishing its current cycle, and the last
	/// LichtAn36 material would stay on the renderer.
	/// </summary>
	public void Main()
	{
		an = false;
	}
}
