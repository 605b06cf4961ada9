/*
 * Swaps this renderer between LightOn and LightOff, and hides its MeshRenderer while On3 is 1
 * unless Lichtschalter is turned past 25.1. F12 flips On1 and On2 and clears On3, F10 flips On3
 * and clears On1 and On2, and F11 clears all three. While On1 and On2 are both 1, holding space
 * shows LightOff until release.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

[System.Serializable]
public class CommanderStrahlerWeißMaterialStand : MonoBehaviour {

	public Material LightOn;
	public Material LightOff;
	public bool an;
	public GameObject Lichtschalter;
	public int On1;
	public int On2;
	public int On3;
	public int Strobo;


public virtual void Update()
	{
		if (On3 == 1)
			GetComponent<MeshRenderer>().enabled = false;

		if ((Lichtschalter.transform.localEulerAngles.y > 25.1f) || (On3 == 0))
			GetComponent<MeshRenderer>().enabled = true;

	
		if (Input.GetKeyDown("f12"))
			if (On1 == 0)
				On1 = 1;
			else
				On1 = 0;
		if (Input.GetKeyDown("f12"))
			if (On2 == 0)
				On2 = 1;
			else
				On2 = 0;

		if (Input.GetKeyDown("f10"))
			if (On3 == 0)
				On3 = 1;
			else
				On3 = 0;
		if ((Input.GetKeyDown("space") && On1 == 1) && On2 == 1)
		{
			an = false;
			GetComponent<Renderer>().material = LightOff;
			StopAllCoroutines();
			On1 = 0;
		}
		if ((Input.GetKeyUp("space") && On1 == 0) && On2 == 1)
		{
			an = true;
			StartCoroutine(Licht());
			On1 = 1;
		}
		if (Input.GetKeyDown("f10"))
			if (On1 == 1)
				On1 = 0;
		if (Input.GetKeyDown("f11"))
			if (On1 == 1)
				On1 = 0;
		if (Input.GetKeyDown("f10"))
			if (On2 == 1)
				On2 = 0;
		if (Input.GetKeyDown("f11"))
			if (On2 == 1)
				On2 = 0;
		if (Input.GetKeyDown("f12"))
			if (On3 == 1)
				On3 = 0;
		if (Input.GetKeyDown("f11"))
			if (On3 == 1)
				On3 = 0;
		
		if ((On1 == 0) || (Lichtschalter.transform.localEulerAngles.y > 25.1f))
		{
			an = false;
		   GetComponent<Renderer>().material = LightOff;
			StopAllCoroutines ();
		}
		// Licht is started on every frame this holds, each start adding another loop that
		// reapplies LightOn every 0.4 s; all of them end together the next time the branch above
		// calls StopAllCoroutines.
		if (On1 == 1)
			if (Lichtschalter.transform.localEulerAngles.y < 25.1f)
			{
				an = true;
				StartCoroutine(Licht());
		}
	}

	public virtual IEnumerator Licht()
	{
    	while (an == true)
		{
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.4f);
		}
	}
	public virtual void Main()
	{
		an = false;
	}
}
