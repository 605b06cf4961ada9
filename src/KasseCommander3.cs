using UnityEngine;
using System.Collections;

[System.Serializable]
public class KasseCommander3 : MonoBehaviour {
	public Material Kasse;
	public GameObject Lichtschalter;
	public bool an = false;
	public void Update () {
		// && binds tighter than ||, so each test pairs its trigger with the current state: fenster
		// 1 or F4 switches the light on only while it is off.
		if (CommanderFahrpultKnopf5.fenster ==1 && an==false || Input.GetKeyDown("f4") && an==false ) {
			StartCoroutine(boolAN());
		}
		if (CommanderFahrpultKnopf5.fenster ==0 && an==true || Input.GetKeyDown("f4") && an==true) {
			StartCoroutine(boolAUS());
		}
	}public IEnumerator boolAN() { 
    	yield return new WaitForSeconds(0.00001f);
    	// The delay leaves an false for a frame, so Update can start several boolAN runs; this
    	// check keeps only one Licht loop.
    	if (an) yield break;
    	an = true;
    	StartCoroutine(Licht());
    }
    public IEnumerator boolAUS() { 
    	yield return new WaitForSeconds(0.00001f);
    	an = false;
    	GetComponent<Renderer>().material.shader = Shader.Find("Specular");
    	GetComponent<Renderer>().material = Kasse;
    	// Also ends the Licht loop and any pending boolAN.
    	StopAllCoroutines();
    }
    public IEnumerator Licht() { 
			while(an == true){
				GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
				GetComponent<Renderer>().material.color = new Color(0f,0.33f,0.79f);
				yield return new WaitForSeconds(0.1f);
			}
		}public void Main() {
		an = false;
	}
}
