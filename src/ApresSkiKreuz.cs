/*
 * Drives this object's hinge-joint motor from keys. Left ctrl toggles MotorStart, and while the
 * motor is on, w and s move the target futspeed by 11 per second. speed trails futspeed by 10 per
 * second, and the limits on both depend on Sicherheitsbremse and the Podium's x angle.
 */
using UnityEngine;

public class ApresSkiKreuz : MonoBehaviour
{
/// <summary>
/// Static, so every instance shares one value.
/// </summary>
public static float speed;
public float futspeed;
public int Richtung;
public int MotorStart;
public GameObject Podium;
public int Sicherheitsbremse;

public void Update () 
{

if(MotorStart==0&&futspeed>0)
futspeed=0;

if(Input.GetKeyDown("left ctrl"))
	if(MotorStart==0)
		MotorStart=1;
	else
		MotorStart=0;

if(Input.GetKeyDown("p")&&MotorStart==1)
	if(Sicherheitsbremse==0)
		Sicherheitsbremse=1;
	else
		Sicherheitsbremse=0;

// Applied before speed is updated below, so the motor gets the previous frame's value.
JointMotor j = GetComponent<HingeJoint>().motor;
		j.targetVelocity = speed;
		GetComponent<HingeJoint>().motor = j;
		
	if((futspeed>0.01f)||((futspeed<-0.01f)&&MotorStart==1))
		if(!(GetComponent<Rigidbody>().useGravity))
			GetComponent<Rigidbody>().useGravity=true;
		else
			GetComponent<Rigidbody>().useGravity=false;

	if(Sicherheitsbremse==0&&futspeed>5&&MotorStart==1)
		futspeed=5;

if(Input.GetKey("w")&&MotorStart==1)
	futspeed=futspeed+11*Time.deltaTime;

if(Input.GetKey("s")&&MotorStart==1)
	futspeed=futspeed-11*Time.deltaTime;

if(speed<futspeed)
    speed+=10*Time.deltaTime;
    
if(speed>futspeed)
    speed-=10*Time.deltaTime;

// Between 19.5 and 20.5 degrees the cap is 50; above 20.5 it is 5.
if(futspeed>50&&Podium.transform.eulerAngles.x>19.5f&&Podium.transform.eulerAngles.x<20.5f)
	futspeed=50;

if(futspeed<0)
	futspeed=0;

if(speed>50&&Podium.transform.eulerAngles.x>19.5f&&Podium.transform.eulerAngles.x<20.5f)
	speed=50;

if(speed<0)
	speed=0;

if(futspeed>5&&Podium.transform.eulerAngles.x>20.5f)
	futspeed=5;

if(speed>5&&Podium.transform.eulerAngles.x>20.5f)
	speed=5;

}
}
