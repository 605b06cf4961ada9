/*
 * Numpad 5 arms or disarms a strobe. While armed, holding space makes this object's renderer
 * alternate between LightStrobo1 and LightStrobo2 every 0.1 s, and releasing space stops the
 * alternation.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DortarelRückwandLEDStrobo :  MonoBehaviour 
{


	public Material LightStrobo1;
	public Material LightStrobo2;

	/// <summary>
	/// 0 means disarmed and 1 means armed; any value other than 0 becomes 0 on the next numpad 5
	/// press.
	/// </summary>
	public int StroboKontrolle;
	public bool an;




	public virtual void Main ()
	{

		an = false;
	}







	public virtual void  Update ()
	{

		if ((Input.GetKeyDown("[5]"))) 
		{

			if (StroboKontrolle == 0) 
			{
				StroboKontrolle = 1;
			}
			else 
			{
				StroboKontrolle = 0;
			}
		}



		// an only turns true after boolAN's wait, so the an guard blocks a second loop from then
		// on.
		if ((Input.GetKeyDown("space") && StroboKontrolle == 1) && an == false) 
		{
			StartCoroutine(boolAN());
		}

		if ((Input.GetKeyUp("space") && StroboKontrolle == 1) && an == true) 
		{
			StartCoroutine(boolAUS());
		}


	}

	public virtual IEnumerator boolAN ()
	{



		yield return new WaitForSeconds(0.000000001f);
		an = true;
		StartCoroutine(Licht());

	}

	public virtual IEnumerator boolAUS ()
	{



		yield return new WaitForSeconds(0.000000001f);
		an = false;
		// Licht is stopped mid-cycle, so the renderer keeps whichever material it last set.
		StopAllCoroutines();

	}


	public virtual IEnumerator Licht ()
	{

		while( an  == true) 
		{


			GetComponent<Renderer>().material = LightStrobo1;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Renderer>().material = LightStrobo2;
			yield return new WaitForSeconds(0.1f);

		}

	}





}
