/*
 * Drives this object's hinge motor from speed, which eases toward speedsave; speedsave takes the
 * W/S-controlled futspeed while the motor is powered. MotorStart, toggled by left Ctrl or
 * CommanderFahrpultKnopf6.fenster, must be 1 before X or the panel start flag can turn the motor
 * on, and setting it to 0 cuts power. Speed, speedsave, MotorStart and several flags are static,
 * so they are shared by every instance and readable from other classes.
 */
using UnityEngine;

[System.Serializable]
public class KreuzCommander : MonoBehaviour
{
	public float futspeed;
	public static float speedsave;
	
	public static float speed;
	
	public bool motorpower;	
	
	public static bool motorpower2;
	
	public static bool block;	
	
	public static int MotorStart;
	
	public bool an;
	
	public int Automatik1;
	
	public GameObject Gondel;
	public GameObject Kreuze;

	public static int speed_rounded;

	public static int Knopf;
	
	public void Update () 
	{ 
		speed_rounded = (int)Mathf.Round(speed);
	    print(speed_rounded);
		JointMotor motor = GetComponent<HingeJoint>().motor;
		// Motor velocity is the negated speed; JointMotor is a struct, so the copy must be
		// assigned back to take effect.
		motor.targetVelocity = -speed;
		GetComponent<HingeJoint>().motor = motor;
	

		if(CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown("left ctrl") && MotorStart == 0)
		{
			MotorStart = 1;
		}
		
		else if(CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown("left ctrl") && MotorStart == 1)
		{
			MotorStart = 0;
		}


		// Knopf follows motorpower only while the Gondel motor force is under 0.1.
		if(motorpower == false && Knopf == 0)
		if(Gondel.GetComponent<HingeJoint>().motor.force < 0.1f)
		Knopf = 1;
		
		if(motorpower == true && Knopf == 1)
		if(Gondel.GetComponent<HingeJoint>().motor.force < 0.1f)    
		Knopf = 0;

		
		
		if(futspeed > 0.01f || futspeed < -0.01f && MotorStart == 1)
		if (GetComponent<Rigidbody>().useGravity == false) {GetComponent<Rigidbody>().useGravity = true;}    
		else
		{ GetComponent<Rigidbody>().useGravity = false;}
		
		if (MotorStart == 0) {GetComponent<Rigidbody>().useGravity = false;}
		
		// X starts the motor when it is off and stops it when it is on.
		bool wasPowered = motorpower;
		if(Input.GetKeyDown("x") && MotorStart == 1 && wasPowered == false || CommanderMotor2Start.fenster == 1 && MotorStart == 1) 
		{
			block = true;
			if(motorpower == false)
			{
				motorpower = true;
				motorpower2 = true;
			}
		}
			
		// Tests wasPowered so the X press that just started the motor does not also stop it in the
		// same frame.
		if(Input.GetKeyDown("x") && MotorStart == 1 && wasPowered == true || CommanderMotor2Stop.fenster == 1 && MotorStart == 1 || CommanderFahrpultKnopfAllesStop1.fenster == 1 && MotorStart == 1) 
		{
			block = false;
			if(motorpower == true)
			{
				motorpower = false;
				motorpower2 = false;
			}
		}
		
		if(Input.GetKeyDown("x") && MotorStart == 0 || CommanderMotor2Stop.fenster == 1 && MotorStart == 0 || CommanderFahrpultKnopfAllesStop1.fenster == 1 && MotorStart == 0) 
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		
		if (MotorStart == 0)
		{
			block = false;
			motorpower = false;
			motorpower2 = false;
		}
		
		if(Input.GetKey(KeyCode.W))
		futspeed += 45f * Time.deltaTime;
		
		if(Input.GetKey(KeyCode.S) || MotorStart == 0)
		futspeed -= 45f * Time.deltaTime;
		
		// Steps toward speedsave without snapping: from 0 to 90 takes 15 s, and from 90 down to 0
		// takes 12 s.
		if(speed < speedsave)
		speed += 6 * Time.deltaTime;
		
		if(speed > speedsave)
		speed -= 7.5f * Time.deltaTime;

		if(futspeed > 135)
		futspeed = 135;
		
		if(futspeed < 0)
		futspeed = 0;
		
		if(speed > 135)
		if(Gondel.GetComponent<HingeJoint>().motor.force < 0.1f)
		if(Kreuze.GetComponent<HingeJoint>().motor.targetVelocity > 1)
		speed = 135;
		
		// A Gondel motor force above 0.1 holds speed at 0.
		if(speed > 0)
		if(Gondel.GetComponent<HingeJoint>().motor.force > 0.1f)
		speed = 0;
		
		if(speed < 0)
		speed = 0;
		
		if(motorpower)
		if(futspeed <= 3f)
		futspeed = 3f;


		if(motorpower)
		if(Input.GetKey(KeyCode.E) == false && MotorStart == 1)
		speedsave = futspeed;
		
		if(motorpower == false)
		speedsave = 0;

		
		// Runs after the lines above, so holding E with MotorStart 1 sets speedsave to 3.
		if(Input.GetKey(KeyCode.E) && MotorStart == 1)
		speedsave = 3f;
	}



  	public void Main () 
	{
	}
}
