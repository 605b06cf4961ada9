/*
 * Lights this object while CommanderFahrpultKnopf2.fenster is 1 or after F6, using the same
 * delayed on and off coroutines as CommanderMitteLicht3, but with a steady LightOn instead of a
 * flash pattern.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderMitteLicht4 : MonoBehaviour
{
				public Material LightOn;
				public Material LightOff;
				public bool an;
	
				public void Update ()
				{
					if (CommanderFahrpultKnopf2.fenster == 1 && an == false || Input.GetKeyDown ("f6") && an == false)
						StartCoroutine (boolAN ());
					if (CommanderFahrpultKnopf2.fenster == 0 && an == true || Input.GetKeyDown ("f6") && an == true)
						StartCoroutine (boolAUS ());
				}
	
				public IEnumerator boolAN ()
				{
								yield return new WaitForSeconds (0.00001f);
								if (an) yield break;
								an = true;
								StartCoroutine (Licht ());
				}

				public IEnumerator boolAUS ()
				{
									yield return new WaitForSeconds (0.00001f);
									an = false;
									GetComponent<Renderer>().material = LightOff;
									StopAllCoroutines ();
				}


				public IEnumerator Licht ()
				{	
								// Reapplies LightOn every 0.1 s until boolAUS clears an, sets
								// LightOff and stops this loop.
								while (an == true) {			
												GetComponent<Renderer>().material = LightOn;
												yield return new WaitForSeconds (0.1f);
								}
				}

						public void Main ()
						{
							an = false;
						}
}
