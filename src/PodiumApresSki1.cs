/*
 * Tilts a podium about its world x axis while the motor is on and the Arm's hinge limit min is
 * within 0.05 of zero. Left Ctrl toggles MotorStart, and P toggles fenster only while the motor is
 * on. With fenster at 0 the code raises x toward 30 degrees; with fenster at 1 it lowers x toward
 * 20.
 */
using UnityEngine;
[System.Serializable]
public class PodiumApresSki1 : MonoBehaviour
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
		if (transform.eulerAngles.x < 30) {
				// Each frame's step is 0.15 times Time.maximumDeltaTime, which is a fixed setting
				// and not the frame's duration. The tilt rate therefore follows the frame rate.
				float x = transform.eulerAngles.x + 0.15f * Time.maximumDeltaTime;
				Vector3 position = transform.eulerAngles;
				position.x = x;
				transform.eulerAngles = position;
				}
			}
		}
		if (fenster == 1 && MotorStart == 1) {
			if (Arm.GetComponent<HingeJoint>().limits.min > -0.05f && Arm.GetComponent<HingeJoint>().limits.min < 0.05f) {
		if (transform.eulerAngles.x > 20) {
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
