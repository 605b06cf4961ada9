/*
 * Flashes this object by swapping its Renderer's material between LightOn and LightOff in a
 * repeating 60-step sequence of 0.075 s steps. Each frame Update takes the motor target velocity
 * of the HingeJoint on Platte and flips Strobo on the m key. It then starts boolAN or boolAUS,
 * either from the key release or, when Strobo is 1, by comparing the speed with 65. After 0.2 s
 * boolAN sets an and launches Licht unless an is already set; after 0.2 s boolAUS clears an, shows
 * LightOff and stops every coroutine on the component. The flag an is the only state shared
 * between Update and the coroutines.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Same behaviour as EVVIVANOrw1 except for the flash pattern in Licht. It needs a Renderer here and
/// a HingeJoint on Platte, or the GetComponent result is null and the access throws.
/// </summary>
[System.Serializable]
public class EVVIVANOrw2 : MonoBehaviour {

	/// <summary>
	/// Material for the lit steps of Licht.
	/// </summary>
	public Material LightOn;
	/// <summary>
	/// Material for the dark steps of Licht, and the one left on the object after boolAUS.
	/// </summary>
	public Material LightOff;
		
	/// <summary>
	/// Only the value 1 lets the speed rules in Update switch the light; the m key alternates it
	/// between 0 and 1.
	/// </summary>
	public int Strobo;
	/// <summary>
	/// Decides which switch coroutine Update starts and keeps Licht looping while true.
	/// </summary>
	public bool an;
	public GameObject Platte;
	/// <summary>
	/// Rewritten from the joint every frame; values entered in the Inspector do not survive.
	/// </summary>
	public int Speed;
	
	// Use this for initialization
	void Main () {
	
		// A bool field already holds false before any write, so this assignment leaves it
		// unchanged.
		an = false;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// Truncating cast: 64.9 gives 64, below the threshold, while 65.3 gives 65 and triggers
		// neither speed rule.
		Speed = (int) Platte.GetComponent<HingeJoint>().motor.targetVelocity; 
		
		// Strobo an/aus
		if (Input.GetKeyDown("m"))
		{
			// Any nonzero value becomes 0, so the toggle settles into 0 and 1 after the first
			// press.
			if (Strobo == 0)
				Strobo = 1;
			else Strobo = 0;
		}
		
		
		// Licht an/aus per Knopfdruck
		if (Input.GetKeyUp("m") && an == false)
			StartCoroutine(boolAN());
		
		// Because boolAN sets an only after its delay, this check sees the same false value as the
		// one above and does not also fire on that release.
		if (Input.GetKeyUp("m") && an == true)
			StartCoroutine(boolAUS());
			
		
		
		// Automatik; Licht an/aus wenn Speed an/aus
		if (Speed < 65 && Strobo == 1 && an == false)
			StartCoroutine(boolAN());
			
		// During the 0.2 s wait of boolAUS, an stays true and every frame adds another boolAUS;
		// whichever finishes first stops the others with StopAllCoroutines.
		if (Speed > 65 && Strobo == 1 && an == true)
			StartCoroutine(boolAUS());
		
	}
	
	
	
	
	IEnumerator boolAN()
	{
		// This delay lets several copies queue up from consecutive frames before any of them acts.
		yield return new WaitForSeconds(0.2f);
		
		// Later copies see an already true and leave, so only the first starts Licht.
		if (an == true)
			yield break;
		
		an = true;
		StartCoroutine(Licht());
	}
		
	IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.2f);
		
		// Clearing an lets the next Update restart the light at once if Strobo is 1 and the speed
		// is under 65.
		an = false;
		
		// Licht may be stopped on a lit step, so LightOff is assigned here.
		GetComponent<Renderer>().material = LightOff;
		
		// Ends Licht, any pending boolAN and the other waiting boolAUS copies together.
		StopAllCoroutines();
	}
	
	
	
	/// <summary>
	/// One pass is 60 steps of 0.075 s, 4.5 s in all; an is checked only between passes, so a stop
	/// normally comes through StopAllCoroutines.
	/// </summary>
	IEnumerator Licht()
	{
		while (an == true)
		{		
			// Off then On, followed by six groups of Off, Off, On: single 0.075 s flashes spaced
			// 0.225 s apart.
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
				
			// Three more lit steps join the flash just before, giving a 0.3 s lit block.
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
				
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			
			// Six groups follow of two Off steps and four On steps: 0.15 s dark, then 0.3 s lit.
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
			
			// The final Off plus the opening Off of the next pass leave the light dark for 0.15 s
			// across the loop boundary, matching the gaps before it.
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;			
		}
	}
}
