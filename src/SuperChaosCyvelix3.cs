/*
 * Drives a strobe light by swapping the renderer's material between LichtAn and LichtAus. F4
 * toggles strobe mode, and while it is on the Licht coroutine plays LichtMuster. Holding Space
 * swaps it for the faster Licht2 flicker until Space is released.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SuperChaosCyvelix3 : MonoBehaviour {

	public Material LichtAn;
	public Material LichtAus;
	public bool an = false;
	public bool an2 = false;
	
	/// <summary>
	/// Strobe mode flag: 0 is off and 1 is on. Each F4 press flips it, and every key branch below
	/// reads it.
	/// </summary>
	public int Strobo = 0; 

	// '1' = LichtAn, '0' = LichtAus, one step every 0.1 seconds
	private const string LichtMuster =
		"01" +
		"00001000010000100001" +
		"00001000010000100001" +
		"11111111" +
		"01" +
		"000010000100001" +
		"11111111" +
		"01" +
		"000010000100001" +
		"11111111" +
		"01" +
		"000010000100001" +
		"111111111" +
		"0101010101010101" +
		"0";
	
	void Update (){
		if (Input.GetKeyDown("f4")) if (Strobo == 0) Strobo = 1; else Strobo = 0; 
		if (Input.GetKeyUp("f4") && Strobo == 0) {
			StopAllCoroutines() ;
			an = false;
			GetComponent<Renderer>().material = LichtAus;
			}
		if (Input.GetKeyUp("f4") && Strobo == 1) {
			an = true;
			StartCoroutine("Licht");
			}
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1) {
			an = true;
			StartCoroutine("Licht");
			}
		// Holding Space pauses the pattern. StopCoroutine is needed because Licht checks an only
		// after a full pass.
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1) {
			StopCoroutine("Licht");
			an = false;
			GetComponent<Renderer>().material = LichtAus;
			}
		if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1) {
			an2 = true;
			StartCoroutine("Licht2");
			}
		if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1) {
			StopCoroutine("Licht2");
			an2 = false;
			GetComponent<Renderer>().material = LichtAus;
			}
	
	}
	
	/// <summary>
	/// Each step waits 0.1 s before setting its material, so the first change comes 0.1 s after the
	/// start.
	/// </summary>
	IEnumerator Licht () {
		while(an) {
			foreach (char schritt in LichtMuster) {
				yield return new WaitForSeconds(0.1f);
				GetComponent<Renderer>().material = schritt == '1' ? LichtAn : LichtAus;
			}
		} 
		
	}
	
	/// <summary>
	/// One loop lasts 0.2 s: dark, lit for 0.1 s, then dark.
	/// </summary>
	IEnumerator Licht2 () {
		while(an2) {
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAus;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.05f);
			GetComponent<Renderer>().material = LichtAus;
		}
	}
	
	void Main () {
		an = false;
		an2 = false;
	}
}
