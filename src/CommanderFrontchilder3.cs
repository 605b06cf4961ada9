/// <summary>
/// Blinks this object's renderer between two materials in a fixed, repeating light pattern while an
/// on-flag is set. Each frame, Update reads the static window value on FahrpultCommanderKnopf10 and
/// the F9 key, and starts boolAN or boolAUS; both wait about one frame before acting. boolAN sets
/// the flag and starts Licht, the loop that swaps materials. boolAUS clears the flag, shows
/// LightOff and stops every coroutine on this behaviour, which is what ends Licht partway through
/// the pattern. The flag is the only shared state, and it decides which of the two branches Update
/// may take.
/// </summary>
[System.Serializable]
public class CommanderFrontchilder3 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Material shown during the lit steps of the pattern in Licht.
	/// </summary>
	public UnityEngine.Material LightOn;
	/// <summary>
	/// Material shown during dark steps, and the one left on the renderer when boolAUS switches the
	/// light off.
	/// </summary>
	public UnityEngine.Material LightOff;
	public UnityEngine.GameObject Lichtschalter;
	/// <summary>
	/// True from the moment boolAN acts until boolAUS acts; Update starts boolAN only while it is
	/// false and boolAUS only while it is true. If it is set true in the inspector without Licht
	/// running, the first frame with the window value at 0, or with F9 pressed, clears it through
	/// boolAUS.
	/// </summary>
	public bool an;
	public virtual void Update()
	{
		// Both tests read the flag before any coroutine has changed it, so a single frame never
		// starts both boolAN and boolAUS. The window value is rechecked every frame. While it
		// stays 1, switching off with F9 is followed on later frames by a fresh boolAN, and while
		// it stays 0, switching on with F9 is undone the same way. For any other window value,
		// only F9 toggles the light.
		if (FahrpultCommanderKnopf10.fenster == 1 && !an || UnityEngine.Input.GetKeyDown("f9") && !an)
		{
			// Started on every frame the condition holds, so several boolAN coroutines may be
			// waiting at once until one of them sets the flag.
			StartCoroutine(boolAN());
		}

		if (FahrpultCommanderKnopf10.fenster == 0 && an || UnityEngine.Input.GetKeyDown("f9") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	/// <summary>
	/// Waits one short delay, so the flag changes only after Update has run, then turns the light
	/// on unless an earlier boolAN already did.
	/// </summary>
	public virtual System.Collections.IEnumerator boolAN()
	{
		yield return new UnityEngine.WaitForSeconds(1e-6f);
		// A second boolAN that resumes after the first has set the flag ends here, so only one
		// Licht loop runs. Example: window value 1 on frames 1 and 2 starts two boolAN. The first
		// sets the flag on frame 2, and the second sees it true on frame 3 and exits.
		if (an) yield break;
		an = true;
		// Licht keeps running until StopAllCoroutines in boolAUS halts it.
		StartCoroutine(Licht());
	}

	/// <summary>
	/// Turns the light off by clearing the flag, forcing LightOff and then halting all coroutines
	/// of this behaviour.
	/// </summary>
	public virtual System.Collections.IEnumerator boolAUS()
	{
		yield return new UnityEngine.WaitForSeconds(1e-6f);
		an = false;
		// Set before stopping Licht so the renderer does not stay on whichever material the last
		// pattern step chose.
		GetComponent<UnityEngine.Renderer>().material = LightOff;
		// Needed because Licht tests the flag only at the top of its loop. Without this call it
		// would keep switching materials until the current pass ends, up to about 6.65 s later.
		// The call also cancels any boolAN still waiting, and ends this coroutine itself.
		StopAllCoroutines();
	}

	/// <summary>
	/// One pass of the loop has 94 material steps: 78 of 0.075 s and 16 of 0.05 s, so about 5.85 s
	/// + 0.8 s = 6.65 s before the flag is checked again. Each step calls GetComponent, so a
	/// Renderer must be on this GameObject. Setting the same material twice in a row only lengthens
	/// that phase.
	/// </summary>
	public virtual System.Collections.IEnumerator Licht()
	{
		while (an)
		{
			// First phase: eleven groups of Off, Off, On, which gives 0.15 s dark then 0.075 s
			// lit, a 0.225 s blink.
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			// Second phase, counted from the LightOn step just above: two lit steps (0.15 s), then
			// four dark steps (0.3 s), a 0.45 s cycle. The last group is cut to two dark steps
			// before the fast phase.
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.075f);
			// Last phase with shorter waits: eight On/Off pairs of 0.05 s each, a 0.1 s flicker
			// lasting 0.8 s.
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			GetComponent<UnityEngine.Renderer>().material = LightOn;
			yield return new UnityEngine.WaitForSeconds(0.05f);
			// The pass always ends on LightOff, so the lamp is dark while the loop condition is
			// rechecked.
			GetComponent<UnityEngine.Renderer>().material = LightOff;
			yield return new UnityEngine.WaitForSeconds(0.05f);
		}
	}

	/// <summary>
	/// Only resets the flag to false. It does not touch the renderer or any running coroutine.
	/// </summary>
	public virtual void Main()
	{
		an = false;
	}
}
