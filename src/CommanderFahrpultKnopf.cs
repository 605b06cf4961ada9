/*
 * Swings this object about its local Y axis: a click flips the static fenster, which all instances
 * share, and each frame the angle rises until it reaches 140 while fenster is 0, or falls to 24
 * while it is 1.
 */
using UnityEngine;

[System.Serializable]
public class CommanderFahrpultKnopf : MonoBehaviour
{
				[System.NonSerialized]
				public static int fenster;

		public void OnMouseDown ()
		{
			if (fenster == 0) fenster = 1;
			else fenster = 0;
				}
	
				public void Update ()
				{
									if (fenster == 0)if (!(transform.localEulerAngles.y >= 140)) {
									Vector3 angles = transform.localEulerAngles;
									angles.y = transform.localEulerAngles.y + 40*Time.maximumDeltaTime;
									transform.localEulerAngles = angles;
									}
					if (fenster == 1) {
						if (!(transform.localEulerAngles.y <= 25)) {
							Vector3 angles = transform.localEulerAngles;
							angles.y = transform.localEulerAngles.y - 40*Time.maximumDeltaTime;
							transform.localEulerAngles = angles;
						}
						// Falling steps stop once y is 25 or less, so a step that lands below 24
						// is snapped back to exactly 24.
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
