/*
 * Raises and lowers a podium along its local y axis between 65.8 and 109.8, using the same gating
 * as the other podium scripts. Left Ctrl toggles MotorStart, and P toggles fenster only while the
 * motor is on. Movement happens only while the Arm's hinge limit min is within 0.05 of zero. With
 * fenster at 0 it rises; with fenster at 1 it sinks.
 */
using UnityEngine;
[System.Serializable]
public class PodiumApresSki3 : MonoBehaviour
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
		if (fenster == 0 && MotorStart == 1) {
			if (Arm.GetComponent<HingeJoint>().limits.min > -0.05f && Arm.GetComponent<HingeJoint>().limits.min < 0.05f) {
		if (transform.localPosition.y < 109.8f) {
				// Each frame's step is 0.65 times Time.maximumDeltaTime. Crossing the full 44-unit
				// range takes a fixed number of frames rather than a fixed time.
				float x = transform.localPosition.y + 0.65f * Time.maximumDeltaTime;
				Vector3 position = transform.localPosition;
				position.y = x;
				transform.localPosition = position;
				}
			}
		}
		if (fenster == 1 && MotorStart == 1) {
			if (Arm.GetComponent<HingeJoint>().limits.min > -0.05f && Arm.GetComponent<HingeJoint>().limits.min < 0.05f) {
		if (transform.localPosition.y > 65.8f) {
				float x = transform.localPosition.y - 0.65f * Time.maximumDeltaTime;
				Vector3 position = transform.localPosition;
				position.y = x;
				transform.localPosition = position;
			}
		if (transform.localPosition.y < -320) {
				Vector3 position = transform.localPosition;
				position.y = -320;
				transform.localPosition = position;
				}
			}
		}
	}
}
