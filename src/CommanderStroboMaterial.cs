/*
 * Flickers this renderer between LightOn and LightOff every 0.05 s while space is held and
 * Lichtschalter's local Y rotation is below 25.1. Update defers the switching to boolAN and
 * boolAUS, and boolAUS stops every coroutine and leaves LightOff.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderStroboMaterial : MonoBehaviour {
	
	public Material LightOn;
	public Material LightOff;
	public bool an;
	public int Strobo;
	public GameObject Lichtschalter;
	
	public virtual void  Update (){
		if ((Input.GetKeyDown(KeyCode.Space)) && (an != true))
			if (Lichtschalter.transform.localEulerAngles.y < 25.1f)
				StartCoroutine(boolAN());
		// && binds tighter than ||, so a rotation above 25.1 starts boolAUS on every frame
		// whatever an is.
		if ((Input.GetKeyUp(KeyCode.Space)) && (an == true) || (Lichtschalter.transform.localEulerAngles.y > 25.1f))
			StartCoroutine(boolAUS());
	}
	
	public virtual IEnumerator  boolAN (){
		yield return new WaitForSeconds (0);
		an = true;
		StartCoroutine(Licht());
	}
	
	public virtual IEnumerator  boolAUS (){
		yield return new WaitForSeconds (0);
		an = false;
		GetComponent<Renderer>().material =LightOff;
		StopAllCoroutines ();
	}
	
	public virtual IEnumerator  Licht (){
		while (an == true){
		GetComponent<Renderer>().material =LightOn;
		yield return new WaitForSeconds(0.05f);

		GetComponent<Renderer>().material =LightOff;
		yield return new WaitForSeconds(0.05f);
		}
	}

	public virtual void  Main (){
	an=false;
	}
}
