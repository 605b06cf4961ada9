/*
 * Blinks this object in the same way as KasseCommander7 and KasseCommander8, switched by
 * CommanderFahrpultKnopf5.fenster or F4, with the lit steps placed later again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander9 : MonoBehaviour 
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
		// Guards against the duplicate boolAN that Update can start in the frame before an turns
		// true.
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public IEnumerator boolAUS()
	{
		// WaitForSeconds resumes no earlier than the next frame, so the switch-off happens after
		// this frame's Update.
		yield return new WaitForSeconds (0.00001f);
		an = false;
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		StopAllCoroutines();
	}
		
	public IEnumerator  Licht()
	{
		// Lit for steps three to five of six, so if the three scripts start together, their lit
		// windows begin 0.1 s apart.
		while(an)
		{
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		
		yield return new WaitForSeconds (0.1f);
		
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
		}
	}
	
    public void Main () 
	{
		an = false;		
	}
}
