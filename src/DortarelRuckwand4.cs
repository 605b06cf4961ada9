/*
 * Blinks this object's renderer, toggled by releasing keypad 9. boolAN sets the shared an flag and
 * starts Licht. boolAUS clears it, shows LightOff and stops all coroutines, ending the blink.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class DortarelRuckwand4 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public bool an;

	public virtual void Update()
	{
		if ( Input.GetKeyUp( "[9]" ) && !an )
		{
			StartCoroutine( boolAN() );
		}
		if ( Input.GetKeyUp( "[9]" ) && an )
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
			// LightOn is set before the first wait, so the light shows at once and then alternates
			// every 0.1 s, a 0.2 s period.
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds( 0.1f );
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds( 0.1f );
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
