/*
 * Each release of numpad 7 toggles a blink loop on this object's renderer. When switched off, the
 * renderer is left on LightOff.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DortarelSternGross3 :  MonoBehaviour 
{


	public Material LightOn;
	public Material LightOff;

	public bool an;




	public virtual void Main ()
	{

		an = false;
	}







	public virtual void  Update ()
	{


		if ((Input.GetKeyUp("[7]")) && an == false) 
		{
			StartCoroutine(boolAN());
		}

		// an is still false in the frame boolAN starts, so one key release never triggers both
		// branches.
		if ((Input.GetKeyUp("[7]")) && an == true) 
		{
			StartCoroutine(boolAUS());
		}


	}

	public virtual IEnumerator boolAN ()
	{



		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());

	}

	public virtual IEnumerator boolAUS ()
	{



		yield return new WaitForSeconds(0.001f);
		an = false;
		// LightOff is set before the loop stops, so the object never stays lit.
		GetComponent<Renderer>().material = LightOff;
		StopAllCoroutines();

	}


	/// <summary>
	/// One cycle is three 0.075 s steps (0.225 s), and LightOn shows only in the third step.
	/// </summary>
	public virtual IEnumerator Licht ()
	{

		while( an  == true) 
		{


			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOff;
			yield return new WaitForSeconds(0.075f);
			GetComponent<Renderer>().material = LightOn;
			yield return new WaitForSeconds(0.075f);

		}

	}





}
