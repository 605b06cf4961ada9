/*
 * Blinks this renderer between LightOn1 and LightOff, 0.6 s each, while the static
 * CommanderFahrpultKnopf.fenster is 1, and parks it on LightOff once fenster returns to 0; boolAUS
 * stops every coroutine to end the blink.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderSchriftzugFigurblinken2 : MonoBehaviour {
	
	public Material LightOn1;
	public Material LightOff;
	public GameObject Lichtschalter;
	public bool an;
	
	public virtual void  Update (){
		if (CommanderFahrpultKnopf.fenster == 1 && an != true)
			StartCoroutine(boolAN());
		if (CommanderFahrpultKnopf.fenster == 0 && an == true)
			StartCoroutine(boolAUS());
	}
	
	public virtual IEnumerator  boolAN (){
		yield return new WaitForSeconds (0.001f);
		// Update starts boolAN every frame until an is set, so only the first one to resume
		// launches Licht.
		if (an) yield break;
		an = true;
		StartCoroutine(Licht());
	}
	
	public virtual IEnumerator  boolAUS (){
		yield return new WaitForSeconds (0.001f);
		an = false;
		GetComponent<Renderer>().material =LightOff;
		StopAllCoroutines ();
	}
	
	public virtual IEnumerator  Licht (){
		while (an == true){
		GetComponent<Renderer>().material =LightOn1;
		yield return new WaitForSeconds(0.6f);

		GetComponent<Renderer>().material =LightOff;
		yield return new WaitForSeconds(0.6f);
		}
	}

	public virtual void  Main (){
	an=false;
	}
}
