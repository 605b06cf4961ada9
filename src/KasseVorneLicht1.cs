/*
 * Holds this object's material on Self-Illumin/Diffuse while the Lichtschalter's z angle says on,
 * and on Specular when it says off, with the boolAN, boolAUS and Licht coroutines used by the
 * KasseCommander scripts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseVorneLicht1 : MonoBehaviour 
{
	public bool an;
	public GameObject Lichtschalter;
	
	public void Update () 
	{
		// Above 104 switches on and below 93 switches off; angles in between leave the state
		// unchanged.
		if(Lichtschalter.transform.eulerAngles.z > 104 && an == false)
		{
			StartCoroutine(boolAN());
		}		
		
		if(Lichtschalter.transform.eulerAngles.z < 93 && an == true)
		{
			StartCoroutine(boolAUS());
		}		
	}
	
	public IEnumerator boolAN()
	{
		yield return new WaitForSeconds (0.00000001f);
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public IEnumerator boolAUS()
	{
		yield return new WaitForSeconds (0.00000001f);
		an = false;
		GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		StopAllCoroutines();
	}
		
	public IEnumerator  Licht()
	{
		while(an)
		{
		GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		yield return new WaitForSeconds (0.1f);
		}
	}
	
    public void Main () 
	{
		an = false;		
	}
}
