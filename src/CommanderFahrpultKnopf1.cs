/*
 * Swings like CommanderFahrpultKnopf, but fenster is an instance field, so each object toggles on
 * its own and its starting state can be set in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class CommanderFahrpultKnopf1 : MonoBehaviour
{
				public int fenster;

		public void OnMouseDown ()
		{
			if (fenster == 0) fenster = 1;
			else fenster = 0;
				}
	
				public void Update ()
				{
									if (fenster == 0)if (!(transform.localEulerAngles.y >= 140)) {
									Vector3 angles = transform.localEulerAngles;
									// The step is 40 times Time.maximumDeltaTime per frame and
									// does not scale with frame time; at a setting of 0.1, each
									// frame adds 4 degrees.
									angles.y = transform.localEulerAngles.y + 40*Time.maximumDeltaTime;
									transform.localEulerAngles = angles;
									}
					if (fenster == 1) {
						if (!(transform.localEulerAngles.y <= 25)) {
							Vector3 angles = transform.localEulerAngles;
							angles.y = transform.localEulerAngles.y - 40*Time.maximumDeltaTime;
							transform.localEulerAngles = angles;
						}
						if (!(transform.localEulerAngles.y >= 24)) {
							var x=24;
							Vector3 angles = transform.localEulerAngles;
							angles.y = x;
							transform.localEulerAngles = angles;
						}
					}
				}

						public void Main ()
						{
						}
}
