/*
 * Plays and mutes the arm motor sound. Its own MotorStart and kassatur follow the same keys as the
 * arm scripts, so they stay in step only if they start equal. Releasing e or d plays Audio2, and
 * releasing f or having the motor off stops it.
 */
using UnityEngine;

[System.Serializable] 
public class HubarmSound : MonoBehaviour
{
    public AudioSource Audio;
    public AudioSource Audio2;
    public AudioSource Audio3;
    
    public GameObject Hubarm;
    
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
        if (Input.GetKey("e") && MotorStart == 1 && kassatur == 0)
        {
		 	kassatur = 1;
		}
		
		if (Input.GetKey("d") && MotorStart == 1 && kassatur == 1)
		{
		 	kassatur = 0;
		}
		

		if (Input.GetKeyUp("e") && kassatur == 1 && MotorStart == 1)
		 Audio2.Play();
        if (Input.GetKeyUp("d") && kassatur == 0 && MotorStart == 1)
		Audio2.Play();
		
		if (Input.GetKeyUp("f") || MotorStart == 0)
		Audio2.Stop();

		// Net effect of the four angle checks: volume 1 while Hubarm's x angle is from 0.15 to
		// 44.85, and 0 below or above that. eulerAngles wraps, so a tilt to 350 also mutes.
		if (this.Hubarm.transform.eulerAngles.x <= 0.15f){
		}else{
			Audio2.volume = 1;
			}
			
				if (this.Hubarm.transform.eulerAngles.x > 44.85f){
		Audio2.volume = 0;
		}
							if (this.Hubarm.transform.eulerAngles.x < 44.85f){
		Audio2.volume = 1;
		}
						if (this.Hubarm.transform.eulerAngles.x >= 0.15f){
		}else{
			Audio2.volume = 0;
			}
		
	}
	
	public virtual void  Main (){}
}
