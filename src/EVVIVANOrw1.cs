/*
 * Blinks this object by swapping its Renderer's material between two assets in a repeating 60-step
 * pattern. Each frame Update reads the target velocity of the HingeJoint motor on Platte. It flips
 * the Strobo mode on the m key and starts delayed switch coroutines from key releases or from the
 * speed. boolAN raises the shared flag an and starts the Licht loop, while boolAUS clears an,
 * shows LightOff and stops every coroutine of this component. Both switch coroutines wait 0.2 s
 * first, so Update may start several copies before an changes; the check in boolAN and the
 * StopAllCoroutines call in boolAUS keep these copies from adding more Licht loops.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EVVIVANOrw1 : MonoBehaviour {

	/// <summary>
	/// Assigned on the lit steps of Licht; each step replaces the Renderer's material as a whole.
	/// </summary>
	public Material LightOn;
	/// <summary>
	/// Assigned on the dark steps of Licht and once by boolAUS, so the object is left showing this
	/// material when switched off.
	/// </summary>
	public Material LightOff;
		
	/// <summary>
	/// Mode switch read by Update: the speed rules start or stop the light only while it equals 1.
	/// </summary>
	public int Strobo;
	/// <summary>
	/// Shared between Update and the coroutines: true from the moment boolAN commits until boolAUS
	/// clears it, and Licht keeps looping only while it is true.
	/// </summary>
	public bool an;
	/// <summary>
	/// Update reads its HingeJoint every frame, so it must be assigned and carry that joint.
	/// </summary>
	public GameObject Platte;
	/// <summary>
	/// Overwritten every frame from the joint motor, so any value set in the Inspector is lost on
	/// the first Update.
	/// </summary>
	public int Speed;
	
	// Use this for initialization
	void Main () {
	
		// Sets the flag to false, which is also the value a bool field has before anything writes
		// it.
		an = false;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// The cast truncates toward zero: a target velocity of 64.9 becomes 64 and counts as slow,
		// 65.7 becomes 65 and matches neither speed rule below, and -100 counts as slow.
		Speed = (int) Platte.GetComponent<HingeJoint>().motor.targetVelocity; 
		
		
		// Strobo an/aus
		if (Input.GetKeyDown("m"))
		{
			// Only 0 turns into 1; any other value, such as 2 entered in the Inspector, becomes 0
			// on the first press.
			if (Strobo == 0)
				Strobo = 1;
			else Strobo = 0;
		}
		
		
		// Licht an/aus per Knopfdruck
		if (Input.GetKeyUp("m") && an == false)
			StartCoroutine(boolAN());
		
		// Only one of these two key-up checks fires per release, because boolAN leaves an false
		// until its wait ends, so this check still sees false.
		if (Input.GetKeyUp("m") && an == true)
			StartCoroutine(boolAUS());
 
			
		
		// Automatik; Licht an/aus wenn Speed an/aus
		if (Speed < 65 && Strobo == 1 && an == false)
			StartCoroutine(boolAN());
			
		// A speed of exactly 65 hits neither rule, so the light keeps its state. While a boolAUS
		// waits, an is still true and Update starts another each frame; the first to finish stops
		// the rest.
		if (Speed > 65 && Strobo == 1 && an == true)
			StartCoroutine(boolAUS());
		
	}
	
	
	
	
	IEnumerator boolAN()
	{
		// Nothing visible changes for 0.2 s after a release or after the speed drops.
		yield return new WaitForSeconds(0.2f);
		
		// Copies started on later frames during the wait find an already true and end here, so
		// they never start a second Licht loop.
		if (an == true)
			yield break;
		
		an = true;
		StartCoroutine(Licht());
	}
		
	IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		
		// Cleared here so the next Update sees the light as off and can start boolAN again if
		// Strobo is 1 and the speed is below 65.
		an = false;
		
		// Licht may have left LightOn assigned when it is stopped, so the dark material is set
		// explicitly.
		GetComponent<Renderer>().material = LightOff;
		
		// Stops every coroutine of this component: the running Licht, pending boolAN copies, other
		// waiting boolAUS copies and this one, which has nothing left to do.
		StopAllCoroutines();
	}
	
	
	
	/// <summary>
	/// Each of the 60 steps waits 0.075 s and then assigns one material, so one pass takes 4.5 s.
	/// an is tested only at the top of a pass; the loop is normally ended mid-pass by
	/// StopAllCoroutines in boolAUS.
	/// </summary>
	IEnumerator Licht()
	{
		while (an == true)
		{		
			// The first 18 steps repeat Off, Off, On: a 0.075 s flash every 0.225 s, six times.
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
			
			// The remaining 42 steps form 14 blocks of three that alternate On and Off, starting
			// lit; joined to the On step before, the first lit block lasts four steps, 0.3 s.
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
			
			// The pass ends on three Off steps and the next pass opens with two more, so the light
			// stays dark for 5 × 0.075 = 0.375 s across the loop boundary.
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			
			yield return new WaitForSeconds(0.075f);	
			GetComponent<Renderer>().material = LightOff;
			
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
		}
	}
}
