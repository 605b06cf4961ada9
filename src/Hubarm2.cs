/*
 * Toggled version of the arm drive. Left ctrl switches MotorStart, and only while it is 1 do e or
 * d turn gravity on, f turn it off, and the keys move the arm. Pressing e or d stops the motor.
 * Releasing d then sets velocity 2 and releasing e sets -2, the opposite signs to the untoggled
 * drive. With MotorStart at 0, turspeed is forced to 0 every frame.
 */
using UnityEngine;

[System.Serializable] 
public class Hubarm2 : MonoBehaviour
{

	public float turspeed;
	public int kassatur;
	public int MotorStart;

    public virtual void  Update ()
    {
    	if (Input.GetKeyDown("left ctrl"))
        {
             if (MotorStart == 0)
             {
                 MotorStart = 1;
             } else {
                MotorStart = 0;
            }
        }
        
        if (Input.GetKey("e") && MotorStart == 1)
        {
		 	GetComponent<Rigidbody>().useGravity = true;
		}
		
		if (Input.GetKey("d") && MotorStart == 1)
		{
		 	GetComponent<Rigidbody>().useGravity = true;
		}
		
		if (Input.GetKey("f") && MotorStart == 1)
		{
		 	GetComponent<Rigidbody>().useGravity = false;
		}
        if (Input.GetKey("e") && MotorStart == 1 && kassatur == 0)
        {
		 	kassatur = 1;
		}
		
		if (Input.GetKey("d") && MotorStart == 1 && kassatur == 1)
		{
		 	kassatur = 0;
		}
		
        GetComponent<HingeJoint>().useLimits = true;
		
		if (Input.GetKeyUp("d") && kassatur == 0 && MotorStart == 1)
	{	
         turspeed = 2;
		 
		}
        if (Input.GetKeyUp("e") && kassatur == 1 && MotorStart == 1)
	{
		 turspeed = -2;
		
        }
        	// Reads as (d pressed && kassatur 0) || MotorStart 0. Holding d has already set
        	// kassatur to 0 earlier in this frame, so the press zeroes turspeed until d is
        	// released.
        	if (Input.GetKeyDown("d") && kassatur == 0 || MotorStart == 0)
	{
		 turspeed = 0;
		}
		
		if (Input.GetKeyDown("e") && kassatur == 1 || MotorStart == 0)
		{
		 turspeed = 0;
		}
		
	
		
		if (Input.GetKeyDown("f") || MotorStart == 0)
		{
		 turspeed = 0;
		}
		

        JointMotor  ddx = GetComponent<HingeJoint>().motor;
        ddx.force = 1000;
        GetComponent<HingeJoint>().motor = ddx;
        float  ddy = turspeed;
        JointMotor  ddz = GetComponent<HingeJoint>().motor;
        ddz.targetVelocity = ddy;
        GetComponent<HingeJoint>().motor = ddz;
        
        
        
         turspeed = Mathf.Clamp(turspeed, -2, 2);
	}
	
	public virtual void  Main (){

		 GetComponent<HingeJoint>().axis = new Vector3(1, 0, 0); 
	}
}
