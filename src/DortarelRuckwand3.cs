/*
 * Strobes this object's renderer in a three-step cycle, toggled by keypad 6 or, in strobe mode, by
 * Space and right Ctrl. The an flag is shared by Update, boolAN, boolAUS and Licht. Update chooses
 * on or off from it. boolAN sets it and starts Licht. boolAUS clears it, shows LightOff and halts
 * all coroutines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class DortarelRuckwand3 : MonoBehaviour
{
	public Material LightOn;

	public Material LightOff;

	public int Strobo;

	public bool an;

	public virtual void Update()
	{
		// Strobo alternates between 0 and 1 on each keypad 6 press. While it is 1, the Space and
		// right Ctrl checks below take effect.
		if ( Input.GetKeyDown( "[6]" ) )
		{
			if ( Strobo == 0 )
			{
				Strobo = 1;
			}
			else
			{
				Strobo = 0;
			}
		}
		if ( Input.GetKeyUp( "[6]" ) && !an )
		{
			StartCoroutine( boolAN() );
		}
		if ( Input.GetKeyUp( "[6]" ) && an )
		{
			StartCoroutine( boolAUS() );
		}
		if ( Input.GetKeyUp( KeyCode.Space ) && Strobo == 1 && !an )
		{
			StartCoroutine( boolAN() );
		}
		// Pressing Space or right Ctrl cuts the light, and releasing it restarts it through
		// boolAN.
		if ( Input.GetKeyDown( KeyCode.Space ) && Strobo == 1 && an )
		{
			StartCoroutine( boolAUS() );
		}
		if ( Input.GetKeyUp( "right ctrl" ) && Strobo == 1 && !an )
		{
			StartCoroutine( boolAN() );
		}
		if ( Input.GetKeyDown( "right ctrl" ) && Strobo == 1 && an )
		{
			StartCoroutine( boolAUS() );
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds( 1E-05f );
		an = true;
		StartCoroutine( Licht() );
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds( 0.0001f );
		an = false;
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while ( an )
		{
			// LightOn comes in the first 0.075 s step and LightOff in the next two, giving a 0.225
			// s cycle.
			yield return new WaitForSeconds( 0.075f );
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds( 0.075f );
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds( 0.075f );
			GetComponent<Renderer>().material = LightOff;
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
