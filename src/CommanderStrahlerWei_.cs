/*
 * Drives this Light from the keyboard: F10 toggles An1 and Strobo, F11 or F12 clears them, and
 * while An1 is 1, holding Space darkens the light, which returns to intensity 2 on release, the
 * same key CommanderStroboLicht strobes on.
 */
using UnityEngine;

[System.Serializable]
public class CommanderStrahlerWeiß : MonoBehaviour
{
				
				public bool an;
				public int An1;
				public int Strobo;
		
				public int Vorbau;
				public int Hauptmotor;
				public  int Seite1;
				public int Seite2;
	
				public void Update ()
				{
								if (Input.GetKeyDown ("f10"))
									if (Strobo == 0)
											Strobo = 1;
									else
											Strobo = 0;
								if (Input.GetKeyDown ("f11") && Strobo == 1)
												Strobo = 0;
								if (Input.GetKeyDown ("f12") && Strobo == 1)
												Strobo = 0;
					
								if (Input.GetKeyDown ("f10"))
									if (An1 == 0)
										An1 = 1;
									else
										An1 = 0;
								if (Input.GetKeyDown ("f12") && An1 == 1)
										An1 = 0;
								if (Input.GetKeyDown ("f11") && An1 == 1)
										An1 = 0;
								// These checks run after the toggles above in the same frame, so
								// they see the new An1: F10 pressed with An1 at 0 sets it to 1 and
								// intensity to 2, and F11 pressed with An1 at 1 clears it and sets
								// intensity to 0.
								if (Input.GetKeyDown ("f10") && An1 == 1) GetComponent<Light>().intensity = 2;
								if (Input.GetKeyDown ("f10") && An1 == 0) GetComponent<Light>().intensity = 0;
								if (Input.GetKeyDown ("f12") && An1 == 0) GetComponent<Light>().intensity = 0;
								if (Input.GetKeyDown ("f11") && An1 == 0) GetComponent<Light>().intensity = 0;

				if (Input.GetKeyDown (KeyCode.Space) &&An1 == 1 )
								GetComponent<Light>().intensity = 0;
				if (Input.GetKeyUp(KeyCode.Space) &&An1 == 1 )
								GetComponent<Light>().intensity = 2;


		
		}

						public void Main ()
						{
							an = false;

						}
}
