/*
 * Tilts a podium about its world x axis between 330 and 340 degrees, gated the same way by
 * MotorStart and the Arm's hinge limit min being near zero. Here fenster at 1 raises x and fenster
 * at 0 lowers it. Each instance keeps its own state and reads the keys on its own, so it stays in
 * step with the other podium scripts only if they start in the same state.
 */
using UnityEngine;
[System.Serializable]
public class PodiumApresSki2 : MonoBehaviour
{
	public int fenster;
	public int MotorStart;
	public GameObject Arm;
	
	public void Update ()
	{
		//////Starteinschaltung
		if (Input.GetKeyDown ("left ctrl")) {
			if (MotorStart == 0)
				MotorStart = 1;
			else
				MotorStart = 0;
		}
		//////Gondelausrichtung
		if (Input.GetKeyDown ("p")) {
			if (MotorStart == 1) {
				if (fenster == 0) {
					fenster = 1;
				} else {
					fenster = 0;
				}
			}
		}
		if (fenster == 1 && MotorStart == 1) {
			if (Arm.GetComponent<HingeJoint>().limits.min > -0.05f && Arm.GetComponent<HingeJoint>().limits.min < 0.05f) {
		if (transform.eulerAngles.x < 340) {
				float x = transform.eulerAngles.x + 0.15f * Time.maximumDeltaTime;
				Vector3 position = transform.eulerAngles;
				position.x = x;
				transform.eulerAngles = position;
				}
			}
		}
		if (fenster == 0 && MotorStart == 1) {
			if (Arm.GetComponent<HingeJoint>().limits.min > -0.05f && Arm.GetComponent<HingeJoint>().limits.min < 0.05f) {
		// While fenster is 0, x is lowered by 0.15 times Time.maximumDeltaTime each frame until it
		// is no longer above 330.
		if (transform.eulerAngles.x > 330) {
				float x = transform.eulerAngles.x - 0.15f * Time.maximumDeltaTime;
				Vector3 position = transform.eulerAngles;
				position.x = x;
				transform.eulerAngles = position;
			}
		if (transform.eulerAngles.x < -320) {
				Vector3 position = transform.eulerAngles;
				position.x = -320;
				transform.eulerAngles = position;
				}
			}
		}
	}
}
