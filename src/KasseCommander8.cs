/*
 * Makes this object blink like KasseCommander7, driven by the same CommanderFahrpultKnopf5.fenster
 * value and F4 key, but with its lit steps shifted later in the cycle.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander8 : MonoBehaviour 
{
	public GameObject Lichtschalter;
	public bool an;
	
	public void Update () 
	{
		if(CommanderFahrpultKnopf5.fenster == 1 && an == false || Input.GetKeyDown("f4") && an == false)
		{
			StartCoroutine(boolAN());
		}		
		
		if(CommanderFahrpultKnopf5.fenster == 0 && an == true || Input.GetKeyDown("f4") && an == true)
		{
			StartCoroutine(boolAUS());
		}		
	}
	
	public IEnumerator boolAN()
	{
		yield return new WaitForSeconds (0);
		// Keeps a second boolAN, started by Update before an became true, from launching another
		// Licht loop.
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public IEnumerator boolAUS()
	{
		yield return new WaitForSeconds (0.00001f);
		an = false;
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		// StopAllCoroutines also ends the Licht loop, so the Specular shader set above stays in
		// place.
		StopAllCoroutines();
	}
		
	public IEnumerator  Licht()
	{
		// A 0.6 s pass: unlit for one step, lit for steps two to four, unlit for the last two, so
		// its lit window starts 0.1 s after KasseCommander7's.
		while(an)
		{
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		
		yield return new WaitForSeconds (0.1f);
		
		GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		
		yield return new WaitForSeconds (0.1f);
		
		GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		
		yield return new WaitForSeconds (0.1f);
		
		GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		
		yield return new WaitForSeconds (0.1f);
		
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		
		yield return new WaitForSeconds (0.1f);
		
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		
		yield return new WaitForSeconds (0.1f);
		}
	}
	
    public void Main () 
	{
		an = false;		
	}
}
