/*
 * Spins a hinge-jointed ride by giving the joint motor a slowly ramped speed each frame. That
 * speed chases a target, futspeed, which is set by hand or by the Automatik timer. futspeed, speed
 * and the mode flag Automatik1 are static, so every instance and BabyflugGondelOben share them.
 */
using UnityEngine;
using System.Collections;

public class BabyflugDrehung : MonoBehaviour {

	public static float futspeed;
	public static float speed;
	public static int Automatik1 = 0;
	public bool an = false;
	public void Update () {
	
		//////Drehgeschwindigkeit
		GetComponent <HingeJoint> ().useMotor = true;
		JointMotor motor = GetComponent<HingeJoint>().motor;
		motor.targetVelocity = speed;
		GetComponent<HingeJoint>().motor = motor;
		if (Input.GetKeyDown(KeyCode.P)) {
		if(Automatik1 == 0){ 
			Automatik1 = 1;
		}
		else Automatik1 = 0;
		}
		//////Schwerkraft
			if (futspeed >0.01f || futspeed < -0.01f  && Automatik1 == 1) {
				if (GetComponent <Rigidbody> ().useGravity!= true) {
					GetComponent <Rigidbody> ().useGravity = true;
				} else
					GetComponent <Rigidbody> ().useGravity = false;
		}
		if (Automatik1 == 0 && GetComponent <Rigidbody> ().useGravity == true) GetComponent <Rigidbody> ().useGravity = false;
		



		//////Bahnumfahrt
		if (Input.GetKeyDown (KeyCode.G) && Automatik1 == 1) {
			an = true;
			StartCoroutine ("Automatik");
		}
		if (Input.GetKeyDown(KeyCode.G) && Automatik1 == 0) {
			an = false;
			StartCoroutine ("Automatik");
			StopAllCoroutines ();
			futspeed = 0;
		}
		
		/////Merker für Endausrichtung beschleunigung
	if (speed < futspeed) {
			// speed moves toward futspeed at 2 per second going up and 2.2 per second going down.
			// Going from 0 to 12 takes 6 s, and going from 12 to 0 takes about 5.5 s.
			speed += 2 * Time.deltaTime;
		}
		////////auslaufen
	if (speed >futspeed) {
			speed -= 2.2f * Time.deltaTime;
		}
		////////Niemals schneller als 12
	if (futspeed > 12) {
			futspeed = 12;
			
		}
		////////Niemals kleiner als 0
	if (futspeed < 0) {
			futspeed = 0;
			
		}
		////////Niemals schneller als 12
	if (speed >12) {
			speed = 12;
			
		}
		////////Niemals kleiner als 0
	if (speed < 0) {
			speed = 0;
			
		}
		
	}
	public IEnumerator Automatik() {
		while(an == true){
			//Bahnumfahrt
			yield return new WaitForSeconds (10);
			futspeed = 12;
			yield return new WaitForSeconds (90);
			futspeed = 0;
		}}
}
