/*
 * Makes this object's renderer blink in a fixed pattern while a toggle is on, with the m key
 * switching it. Update watches for each release of m and, depending on an, starts either the
 * switch-on or the switch-off coroutine. Switch-on sets an and starts Licht, which swaps LightOn
 * and LightOff in 0.1-second steps. Switch-off applies LightOff and stops every coroutine on this
 * component. The field an is the shared state that decides which path the next key release takes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

[System.Serializable]
public class Bude40Licht8 : MonoBehaviour {

	/// <summary>
	/// Material applied on the lit steps of Licht; nothing in this class assigns it.
	/// </summary>
	public Material LightOn;
	/// <summary>
	/// Material applied on the dark steps of Licht and by boolAUS when switching off, so it is what
	/// the object shows after the blinking is stopped.
	/// </summary>
	public Material LightOff;

	/// <summary>
	/// Update reads this to choose which coroutine a release of m starts, and Licht reads it at the
	/// top of each pass. It only changes after the short wait inside boolAN or boolAUS.
	/// </summary>
	public bool an;

	/// <summary>
	/// Both checks run in the same frame. After the first one starts boolAN, the second cannot also
	/// fire, because boolAN leaves an unchanged until its wait ends, so one release starts only one
	/// coroutine.
	/// </summary>
	public void Update () {
		if (Input.GetKeyUp ("m") && an == false) {
			StartCoroutine (boolAN ());
		} 
		if (Input.GetKeyUp ("m") && an == true) {
			StartCoroutine (boolAUS ());
		} 
	}
	public IEnumerator boolAN () {
		// Delaying the change keeps an false for the rest of this Update. Setting it before any
		// yield would let the second check in Update see true and start boolAUS in the same frame,
		// switching the light straight back off.
		yield return new WaitForSeconds (0.001f);
		an = true;
		// Licht is started only here, so each switch-on begins the pattern at its first step.
		StartCoroutine (Licht ());
	}
	public IEnumerator boolAUS () {
		yield return new WaitForSeconds (0.001f);
		an = false;
		// Applying the off material is needed because Licht may be stopped on a lit step, which
		// would otherwise stay visible.
		gameObject.GetComponent<Renderer> ().material = LightOff;
		// Licht only checks an at the top of each pass and would otherwise run on to the end of
		// its sequence. This call stops Licht, this coroutine and any other coroutine this
		// component started.
		StopAllCoroutines ();
	}
	/// <summary>
	/// Plays 87 steps, each holding a material for about 0.1 seconds, so one pass lasts about 8.7
	/// seconds before the loop checks an again. Repeating the same material stretches that state:
	/// Off, Off, On gives 0.2 seconds dark, then 0.1 seconds lit.
	/// </summary>
	public IEnumerator Licht () {
		while (an) {

			// First section: eight groups of Off, Off, On, which is 24 steps or about 2.4 seconds.
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			// One extra lit step joins the On that ends the previous group, giving 0.2 seconds
			// lit. Six more Off, Off, On groups follow.
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			// Five dark steps, then three lit ones: about 0.5 seconds off and 0.3 seconds on,
			// leading into the slower rhythm.
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			// Final section: six groups of three Off and three On steps, 36 steps in all, an even
			// 0.3-second blink. The pass ends lit, and the next pass starts dark at its first
			// step.
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOff;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);
			gameObject.GetComponent<Renderer> ().material = LightOn;
			yield return new WaitForSeconds (0.1f);

		}
	}
	/// <summary>
	/// Sets an to false without touching the renderer or any running coroutine. A running Licht
	/// exits after its current pass, and the next release of m takes the boolAN path.
	/// </summary>
	public void Main ()
	{
		an = false;
	}
}
