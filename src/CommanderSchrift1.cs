/*
 * Blinks this object's renderer between two materials while an is true. Update starts boolAN when
 * CommanderFahrpultKnopf4.fenster is 1, or on F3, and starts boolAUS when fenster is 0, or on F3.
 * boolAN sets an and starts Licht, and boolAUS ends it by stopping all coroutines.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderSchrift1 : MonoBehaviour {
	public Material LightOn1;
	public Material LightOff;	
	public GameObject Lichtschalter;
	public bool an;

	// Blinkmuster: je Abschnitt Lampe an/aus, Anzahl Schritte, Dauer je Schritt
	private static readonly bool[] musterAn = {
		true, false, true, false, true, false,
		true, false, true, false, true, false,
		true, false, true, true
	};
	/// <summary>
	/// Must match musterAn and musterDauer in length, since Licht reads all three at the same
	/// index; for example, entry 1 holds the lamp off for 7 × 0.1 s = 0.7 s.
	/// </summary>
	private static readonly int[] musterAnzahl = {
		1, 7, 1, 7, 1, 7,
		1, 8, 1, 8, 1, 8,
		47, 42, 52, 1
	};
	private static readonly float[] musterDauer = {
		0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f,
		0.1f, 0.1f, 0.1f, 0.1f, 0.1f, 0.1f,
		0.1f, 0.1f, 0.1f, 2f
	};

	public virtual void Update () {
	if(CommanderFahrpultKnopf4.fenster == 1 && !an || Input.GetKeyDown("f3") && !an)StartCoroutine(boolAN ());
	if(CommanderFahrpultKnopf4.fenster == 0 && an || Input.GetKeyDown("f3") && an)StartCoroutine(boolAUS ());
	}
	public virtual IEnumerator boolAN() {
		yield return new WaitForSeconds (0);
		// Update can start boolAN on several frames before an becomes true, so only the first run
		// starts Licht.
		if(an) yield break;
		an = true;
		StartCoroutine(Licht());
		}
	public virtual IEnumerator boolAUS() {
		yield return new WaitForSeconds (0.001f);
		an = false;
		GetComponent<Renderer>().material = LightOff;
		// This stops Licht as well; clearing an alone would let its current wait finish and set
		// the material again.
		StopAllCoroutines();
		}
	public virtual IEnumerator Licht() {
		while(an){
			for (int i = 0; i < musterAn.Length; i++) {
				for (int n = 0; n < musterAnzahl[i]; n++) {
					GetComponent<Renderer>().material = musterAn[i] ? LightOn1 : LightOff;
					yield return new WaitForSeconds (musterDauer[i]);
				}
			}
			// After the table, three more bursts follow, with 0.2 s, 0.1 s and 0.05 s phases,
			// before the cycle repeats.
			for (int k = 0; k < 3; k++) {
				GetComponent<Renderer>().material = LightOn1;
				yield return new WaitForSeconds (0.2f);
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds (0.2f);
			}
			for (int k = 0; k < 3; k++) {
				GetComponent<Renderer>().material = LightOn1;
				yield return new WaitForSeconds (0.1f);
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds (0.1f);
			}
			for (int k = 0; k < 7; k++) {
				GetComponent<Renderer>().material = LightOn1;
				yield return new WaitForSeconds (0.05f);
				GetComponent<Renderer>().material = LightOff;
				yield return new WaitForSeconds (0.05f);
			}
		}
		}
	public virtual void Main () {
		an = false;
	}
}
