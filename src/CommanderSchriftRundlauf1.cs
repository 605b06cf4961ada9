/*
 * Blinks this object's renderer between LightOn1 and LightOff while an is true. Update turns the
 * pattern on or off from a static window value on CommanderFahrpultKnopf4 or from the F3 key,
 * which toggles it. boolAN starts Licht once; boolAUS shows LightOff and stops all coroutines
 * here.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderSchriftRundlauf1 : MonoBehaviour
{
	public Material LightOn1;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an;

	public virtual void Update ()
	{
		// Both tests read an, so one F3 press fires just one branch in a frame.
		if (((CommanderFahrpultKnopf4.fenster == 1) && (!an)) || ((Input.GetKeyDown("f3")) && (!an))){
			StartCoroutine(boolAN());
		}
		if (((CommanderFahrpultKnopf4.fenster == 0) && (an)) || ((Input.GetKeyDown("f3")) && (an))){
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0f);
		// Update may start several boolAN calls before an turns true; only the first starts Licht.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(0.001f);
		an = false;
		(GetComponent<Renderer>()).material = LightOff;
		// Stops Licht mid-pattern instead of letting it finish its current pass.
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			// Each pass: 0.1 s on, 0.2 s off; 54 passes last 16.2 s.
			for (int i = 0; i < 54; i++)
			{
				(GetComponent<Renderer>()).material = LightOn1;
				yield return new WaitForSeconds(0.1f);
				(GetComponent<Renderer>()).material = LightOff;
				yield return new WaitForSeconds(0.1f);
				(GetComponent<Renderer>()).material = LightOff;
				yield return new WaitForSeconds(0.1f);
			}
			(GetComponent<Renderer>()).material = LightOn1;
			yield return new WaitForSeconds(0.1f);
			(GetComponent<Renderer>()).material = LightOff;
			yield return new WaitForSeconds(0.1f);
			(GetComponent<Renderer>()).material = LightOn1;
			yield return new WaitForSeconds(2f);
			for (int i = 0; i < 3; i++)
			{
				(GetComponent<Renderer>()).material = LightOff;
				yield return new WaitForSeconds(0.2f);
				(GetComponent<Renderer>()).material = LightOn1;
				yield return new WaitForSeconds(0.2f);
			}
			for (int i = 0; i < 3; i++)
			{
				(GetComponent<Renderer>()).material = LightOff;
				yield return new WaitForSeconds(0.1f);
				(GetComponent<Renderer>()).material = LightOn1;
				yield return new WaitForSeconds(0.1f);
			}
			for (int i = 0; i < 13; i++)
			{
				(GetComponent<Renderer>()).material = LightOff;
				yield return new WaitForSeconds(0.05f);
				(GetComponent<Renderer>()).material = LightOn1;
				yield return new WaitForSeconds(0.05f);
			}
		}
	}

	/// <summary>
	/// Clears the flag only, leaving the material and coroutines unchanged.
	/// </summary>
	public virtual void Main ()
	{
		an = false;
	}
}
