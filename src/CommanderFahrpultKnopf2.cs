/*
 * Swings this object about local Y like CommanderFahrpultKnopf, with its own static fenster shared
 * by all instances and flipped by a click or the F6 key; CommanderMitteLicht3 and
 * CommanderMitteLicht4 read that value.
 */
using UnityEngine;

[System.Serializable]
public class CommanderFahrpultKnopf2 : MonoBehaviour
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
					// The else pairs with the inner if, so F6 flips fenster, and frames without an
					// F6 press leave it alone.
					if (Input.GetKeyDown("f6"))
						if (fenster == 0) fenster = 1;
						else fenster = 0;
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
