/*
 * Runs a four-step light chase on this object's renderer, toggled by releasing keypad 3. Update
 * picks boolAN or boolAUS from the shared an flag. boolAN sets the flag and starts Licht. boolAUS
 * clears the flag, shows LightOff and stops all coroutines on this component, Licht included.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class DortarelLEDFront : MonoBehaviour
{
	public Material LightOn1;

	public Material LightOn2;

	public Material LightOn3;

	public Material LightOn4;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		// an only changes after the coroutine's short wait, so this release cannot also fire the
		// off branch below in the same frame.
		if ( Input.GetKeyUp( "[3]" ) && !an )
		{
			StartCoroutine( boolAN() );
		}
		if ( Input.GetKeyUp( "[3]" ) && an )
		{
			StartCoroutine( boolAUS() );
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds( 0.001f );
		an = true;
		StartCoroutine( Licht() );
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds( 0.001f );
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while ( an )
		{
			// Steps are 0.2 s apart, so one pass through the four materials takes 0.8 s.
			yield return new WaitForSeconds( 0.2f );
			GetComponent<Renderer>().material = LightOn1;
			yield return new WaitForSeconds( 0.2f );
			GetComponent<Renderer>().material = LightOn2;
			yield return new WaitForSeconds( 0.2f );
			GetComponent<Renderer>().material = LightOn3;
			yield return new WaitForSeconds( 0.2f );
			GetComponent<Renderer>().material = LightOn4;
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
