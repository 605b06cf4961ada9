/*
 * Strobes this Light while Space is held, switching between white and black every 0.05 s at
 * intensity 2, and sets intensity to 0 on release.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderStroboLicht : MonoBehaviour
{

				public bool an;
				public int Vorbau;
				public int Hauptmotor;
				public int Seite1;
				public int Seite2;
	
	
				public void Update ()
				{
					if (Input.GetKeyUp (KeyCode.Space)) {
						GetComponent<Light>().intensity = 0;
						an = false;
					}
					if (Input.GetKeyDown (KeyCode.Space)) {
						an = true;
						// Stops any earlier loop, so repeated presses never leave two loops
						// running.
						StopAllCoroutines ();
						StartCoroutine (Farbwechsel ());
					}
				}
	
				public IEnumerator Farbwechsel ()
				{	
					while (an == true) 
					{
								// Intensity is set only here, so after release the loop at most
								// turns the color black before it exits.
								GetComponent<Light>().intensity = 2;
								GetComponent<Light>().color = Color.white;
								yield return new WaitForSeconds (0.05f);
								GetComponent<Light>().color = Color.black;
								yield return new WaitForSeconds (0.05f);	
					}
	
				}
						public void Main ()
						{
							an = false;
						}
}
