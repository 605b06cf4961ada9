/*
 * Flashes this object's material while the flag an is set: Update reacts to the static
 * CommanderFahrpultKnopf5.fenster value or the F4 key, boolAN sets an and starts the Licht loop,
 * and boolAUS clears an, puts back the Specular shader and stops every coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander7 : MonoBehaviour 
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
		// Update may start boolAN again before the first one sets an, so the later one exits here
		// and only one Licht loop runs.
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public IEnumerator boolAUS()
	{
		yield return new WaitForSeconds (0.00001f);
		an = false;
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		StopAllCoroutines();
	}
		
	public IEnumerator  Licht()
	{
		// Each 0.6 s pass is lit for three 0.1 s steps, then unlit for three.
		while(an)
		{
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
		
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		
		yield return new WaitForSeconds (0.1f);
		}
	}
	
    public void Main () 
	{
		an = false;		
	}
}
