/*
 * Drives a hinge joint motor from the keyboard: releasing e sets a target velocity of 2, releasing
 * d sets -2 and releasing f sets 0. Every frame it turns the joint limits on and writes force 1000
 * and turspeed into the motor.
 */
using UnityEngine;

// turspeed is the direction and speed of our hingejoints motor.
[System.Serializable] 
public class Hubarm : MonoBehaviour
{

	public float turspeed;
	public Rigidbody tur;
	public int kassatur;

    public virtual void  Update ()
    {
        if (Input.GetKey("e") && kassatur == 0)
        {
		 	kassatur = 1;
		}
		
		if (Input.GetKey("d") && kassatur == 1)
		{
		 	kassatur = 0;
		}
		
        GetComponent<HingeJoint>().useLimits = true;
		
		if (Input.GetKeyUp("e") && kassatur == 1)
	{	
         turspeed = 2;
		 
		}
        if (Input.GetKeyUp("d") && kassatur == 0)
	{
		 turspeed = -2;
		
        }
		
		if (Input.GetKeyUp("f"))
		{
		 turspeed = 0;
		}
		

        // JointMotor is a struct, so each edited copy must be assigned back to the joint for the
        // change to take effect.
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
