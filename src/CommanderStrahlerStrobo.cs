/*
 * Strobes this Light while space is held and Lichtschalter's local Y rotation is below 25.1:
 * Farbwechsel sets intensity 15 and alternates white and black every 0.05 s, ten flashes a second.
 * Release, or a rotation above 25.1, zeroes the intensity and clears an, ending the loop at its
 * next check.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderStrahlerStrobo : MonoBehaviour {
	
	public bool an;
	public GameObject Lichtschalter;
	
	public virtual void Update (){
		if ((Input.GetKeyUp(KeyCode.Space)) || (Lichtschalter.transform.localEulerAngles.y > 25.1f)) {
			GetComponent<Light>().intensity = 0;
			an = false;
		}
		if (Input.GetKeyDown(KeyCode.Space))
			if (Lichtschalter.transform.localEulerAngles.y < 25.1f) {
				an = true;
				StartCoroutine(Farbwechsel());
			}
	}
		
	public virtual IEnumerator  Farbwechsel (){
		while (an == true){
			GetComponent<Light>().intensity = 15;
			GetComponent<Light>().color = Color.white;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Light>().color = Color.black;
			yield return new WaitForSeconds(0.05f);
		} 
	}

	public virtual void  Main (){
		an = false;
	}
}
