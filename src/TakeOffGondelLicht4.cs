/*
 * Blinks this object's Renderer by swapping between two materials. Update watches F6 and Space:
 * pressing F6 flips the Strobo mode, and releasing F6 starts or stops the light. In Strobo mode 1,
 * pressing Space stops the light and releasing Space restarts it. Starting runs boolAN, which sets
 * an and launches the Licht loop. Stopping runs boolAUS, which clears an, shows LichtAus and halts
 * every coroutine on the component.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class TakeOffGondelLicht4 : MonoBehaviour
{
	/// <summary>
	/// Material shown for each flash.
	/// </summary>
	public Material LichtAn;
	/// <summary>
	/// Material shown between flashes and left in place after the light stops.
	/// </summary>
	public Material LichtAus;
	/// <summary>
	/// Mode value that each F6 press flips between 0 and 1; only 1 lets Space control the light.
	/// </summary>
	public int Strobo;
	/// <summary>
	/// True while the Licht pattern should run; Update reads it to choose between starting and
	/// stopping.
	/// </summary>
	public bool an;

	public virtual void Update()
	{
			// The else belongs to the inner if, so Strobo changes only on the frame F6 goes down;
			// any value other than 0 becomes 0.
			if(Input.GetKeyDown("f6"))
			if(Strobo==0)
			Strobo=1;
			else
			Strobo=0;
		
		// Both F6 checks read the same value of an, and neither coroutine changes it before
		// yielding, so one release starts exactly one of the two.
		if(Input.GetKeyUp("f6") && an==false)
		StartCoroutine(boolAN());
		if(Input.GetKeyUp("f6") && an==true)
		StartCoroutine(boolAUS());
		
		// With Strobo at 1 and the light on, holding Space keeps it dark, and releasing Space
		// restarts the pattern from its first step.
		if(Input.GetKeyUp(KeyCode.Space) && Strobo==1 && an == false)
		StartCoroutine(boolAN());
		if(Input.GetKeyDown(KeyCode.Space)&& Strobo==1 && an == true)
		StartCoroutine(boolAUS());
}
	


public virtual IEnumerator boolAN(){
		// The short wait resumes on a later frame at the earliest, so an changes only after this
		// frame's Update checks are done.
		yield return new WaitForSeconds(0.00001f);
		an = true;
		StartCoroutine(Licht());
		
	
		}
	
	
public virtual IEnumerator boolAUS(){
		yield return new WaitForSeconds(0.00001f);
		an = false;
		
		
		GetComponent<Renderer>().material = LichtAus;
		
		
		
		// Stops every coroutine on this component, including Licht, so the pattern ends at once
		// instead of at its next loop check; a boolAN still waiting is also cancelled.
		StopAllCoroutines();
		}

/// <summary>
/// Each pass has six 0.1 s groups (0.1 s on, 0.2 s off), six 0.05 s groups (0.05 s on, 0.1 s off),
/// one 1 s flash, three more 0.05 s groups and a final 0.05 s flash. The waits sum to 1.8 + 0.9 +
/// 1.05 + 0.45 + 0.1 = 4.3 s, and each wait runs a little longer because it ends on a frame.
/// </summary>
public virtual IEnumerator Licht(){

		while(an)
   {
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		// The repeated LichtAus adds a second dark step to each group and changes nothing on
   		// screen.
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(1f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		yield return new WaitForSeconds(0.05f);
   		// The loop then checks an and starts over with a 0.1 s wait.
   		GetComponent<Renderer>().material = LichtAus;
   	   }
}

	
/// <summary>
/// Clears an but leaves the material as it is; a running Licht stops only at its next loop check.
/// </summary>
public virtual void Main()
	{
		an = false;
	}
}
