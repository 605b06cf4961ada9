/*
 * Blinks this object's Renderer with LichtAn and LichtAus under the same key handling as
 * TakeOffGondelLicht4: pressing F6 flips Strobo, releasing F6 starts or stops the light, and in
 * Strobo mode 1 Space stops the light while held. boolAN sets an and starts the Licht loop.
 * boolAUS clears an, shows LichtAus and stops all coroutines on the component. Only the flash
 * order inside Licht differs.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class TakeOffGondelLicht5 : MonoBehaviour
{
	/// <summary>
	/// Material shown for each flash.
	/// </summary>
	public Material LichtAn;
	/// <summary>
	/// Material shown between flashes and after the light stops.
	/// </summary>
	public Material LichtAus;
	/// <summary>
	/// Mode value, 0 or 1, that each F6 press flips; only 1 lets Space control the light.
	/// </summary>
	public int Strobo;
	/// <summary>
	/// Marks whether the pattern should run; Update reads it to pick boolAN or boolAUS.
	/// </summary>
	public bool an;

	public virtual void Update()
	{
			// The else pairs with the inner if, so Strobo changes only on the frame F6 goes down.
			if(Input.GetKeyDown("f6"))
			if(Strobo==0)
			Strobo=1;
			else
			Strobo=0;
		
		// Neither coroutine sets an before its first yield, so both checks see the same value and
		// only one of them starts.
		if(Input.GetKeyUp("f6") && an==false)
		StartCoroutine(boolAN());
		if(Input.GetKeyUp("f6") && an==true)
		StartCoroutine(boolAUS());
		
		if(Input.GetKeyUp(KeyCode.Space) && Strobo==1 && an == false)
		StartCoroutine(boolAN());
		// Pressing Space triggers the stop and releasing it triggers the start, so the light stays
		// dark while Space is held.
		if(Input.GetKeyDown(KeyCode.Space)&& Strobo==1 && an == true)
		StartCoroutine(boolAUS());
}
	


public virtual IEnumerator boolAN(){
		// Defers the change of an to a later frame, after the current Update has read it.
		yield return new WaitForSeconds(0.00001f);
		an = true;
		StartCoroutine(Licht());
		
	
		}
	
	
public virtual IEnumerator boolAUS(){
		yield return new WaitForSeconds(0.00001f);
		an = false;
		
		
		// LichtAus is set before the coroutines are stopped, so the light stays dark even if Licht
		// was halted right after showing LichtAn.
		GetComponent<Renderer>().material = LichtAus;
		
		
		
		// Ends Licht at once rather than at its next check of an.
		StopAllCoroutines();
		}

/// <summary>
/// The first twelve groups run Off, On, Off, one step later than the On, Off, Off groups in
/// TakeOffGondelLicht4. Each 0.1 s group shows 0.1 s of light in 0.3 s, and each 0.05 s group shows
/// 0.05 s in 0.15 s. The 1 s flash and the tail match TakeOffGondelLicht4, so a pass also takes 4.3
/// s of waits.
/// </summary>
public virtual IEnumerator Licht(){

		while(an)
   {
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
   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAus;

   		yield return new WaitForSeconds(0.05f);
   		GetComponent<Renderer>().material = LichtAn;
   		// The only long hold: LichtAn stays lit for one second.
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
   		// The loop then checks an and begins the next pass.
   		GetComponent<Renderer>().material = LichtAus;
   	   }
}

	
/// <summary>
/// Clears an without touching the material; a running Licht stops only at its next loop check.
/// </summary>
public virtual void Main()
	{
		an = false;
	}
}
