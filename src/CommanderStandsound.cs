/*
 * Fades the Ein audio source in or out frame by frame as MotorStart turns on or off; MotorStart
 * follows CommanderFahrpultKnopf6.fenster or the left Ctrl key.
 */
using UnityEngine;

[System.Serializable]
public class CommanderStandsound : MonoBehaviour
{
				public AudioSource Ein;
				public int MotorStart;
	
	
				public void Update ()
				{
								if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown ("left ctrl") && MotorStart == 0)
												MotorStart = 1;
								else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown ("left ctrl") && MotorStart == 1)
												MotorStart = 0;
				
								// Steps are per frame: from 0, volume reaches 0.2 in about 40
								// frames and pitch reaches 1 in about 50, while pitch falls from 1
								// to 0 in about 20.
								if (MotorStart == 1)
			if (!(Ein.volume >= 0.2f)) 
					Ein.volume = Ein.volume + 0.005f;
		if (MotorStart == 1) if (!(Ein.pitch >= 1)) 
					Ein.pitch = Ein.pitch + 0.02f;
		if (MotorStart == 0) if (!(Ein.volume <= 0)) 
					Ein.volume = Ein.volume - 0.005f;
		if (MotorStart == 0) if (!(Ein.pitch <= 0)) 
					Ein.pitch = Ein.pitch - 0.05f;
				
				}

						public void Main ()
						{
						}
}
