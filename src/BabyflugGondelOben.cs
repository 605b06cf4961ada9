/*
 * Tilts a gondola about its local z axis between 1 and 25 degrees, following the shared target
 * speed in BabyflugDrehung. Above 1 it tilts out toward 25; below 1 it tilts back toward 1.
 */
using UnityEngine;

public class BabyflugGondelOben : MonoBehaviour {

	public int fenster;

	public void Update () {
		////////////////Abwärtsfahrt///////////////////
		if (BabyflugDrehung.futspeed > 1 && fenster == 1) {
			fenster = 0;
 		}
		////////////////Aufwärtsfahrt//////////////////
		if (BabyflugDrehung.futspeed < 1 && fenster == 0) {
			fenster = 1;		
			}
		// In manual mode with futspeed below 1, this rule undoes the one just above in the same
		// frame. fenster therefore ends at 0 and the gondola tilts out.
		if (BabyflugDrehung.futspeed < 1 && fenster == 1 && BabyflugDrehung.Automatik1 == 0) {
			fenster = 0;		
		}
		if (fenster == 0 ) {
			if (transform.localEulerAngles.z < 25) {
				float x=transform.localEulerAngles.z + 0.7f * Time.maximumDeltaTime;
				Vector3 position = transform.localEulerAngles;
				position.z = x;
				transform.localEulerAngles = position;
			}
		}
		if (fenster == 1) {
			if (transform.localEulerAngles.z > 1) {
				float x=transform.localEulerAngles.z - 0.7f * Time.maximumDeltaTime;
				Vector3 position = transform.localEulerAngles;
				position.z = x;
				transform.localEulerAngles = position;
				}
			if (transform.localEulerAngles.z <1) {
				Vector3 position = transform.localEulerAngles;
				position.z = 1;
				transform.localEulerAngles = position;
				}
			
			}}



    
}
