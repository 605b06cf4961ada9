/*
 * Keeps MotorStart in step with CommanderFahrpultKnopf6.fenster or the left Ctrl key, and each
 * frame sets this renderer to On1 or Off from CommanderKnopfBugelEntriegelt.entriegelung.
 */
using UnityEngine;

[System.Serializable]
public class CommanderFahrpultBugelentriegeltLeuchte : MonoBehaviour
{
				
				public int MotorStart;
	
				public Material On1;
				public Material Off;
	
	
				public void Update ()
				{
								if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown ("left ctrl") && MotorStart == 0)
												MotorStart = 1;
								else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown ("left ctrl") && MotorStart == 1)
												MotorStart = 0;

				// The material follows entriegelung alone, not MotorStart, and any value other
				// than 0 or 1 leaves it unchanged.
				if (CommanderKnopfBugelEntriegelt.entriegelung == 1)
										GetComponent<Renderer>().material = On1;
								if (CommanderKnopfBugelEntriegelt.entriegelung == 0)
										GetComponent<Renderer>().material = Off;
	
				}

						public void Main ()
						{
						}
}
