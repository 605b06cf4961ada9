/*
 * Runs the gondola's hinge motor. Key-driven flags and the gondola's y angle choose a target,
 * futspeed, of 40 or 0. The shared speed ramps toward it and is fed to the motor. Left ctrl
 * toggles MotorStart, p toggles both brake flags, and e arms up to three stoppers while the podium
 * is tilted between 309 and 310.
 */
using UnityEngine; 

[System.Serializable] 
public class SuperChaosGondelGrade1 : MonoBehaviour
{
	public float futspeed;
    [System.NonSerialized]
	static public float speed;
	public int Richtung;
	public int MotorStart;


	
	public GameObject Gondel;
	public int StartStopp;
    public int StartStopp2;
    public int StartStopp3;

	public GameObject Podium;
	
	public int Sicherheitsbremse;
	public int Sicherheitsbremse2;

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
        
        // Motor off drops any target above 1 to 0, and the ramp below then slows speed.
        if (MotorStart == 0 && !(futspeed <= 1))
        {
        	futspeed = 0;
    	}
	
		if (Input.GetKeyDown("p") && MotorStart == 1)
		{
		 	if (Sicherheitsbremse == 0)
		 	{
		 		Sicherheitsbremse = 1;
		 	}
		 	else
		 	{
		 		Sicherheitsbremse = 0;
		 	}
		}
				// Flipped by the same p press as Sicherheitsbremse, so the two stay equal only if
				// they start equal.
				if (Input.GetKeyDown("p") && MotorStart == 1)
		{
		 	if (Sicherheitsbremse2 == 0)
		 	{
		 		Sicherheitsbremse2 = 1;
		 	}
		 	else
		 	{
		 		Sicherheitsbremse2 = 0;
		 	}
		}
		
//Stopp1
	if (Input.GetKeyDown("e") && StartStopp == 0 && MotorStart == 1)
	{	
		if (Podium.transform.eulerAngles.x <= 309){
		}else{
			if (Podium.transform.eulerAngles.x < 310){		
				StartStopp = 1;
				}
			}
	}
	if(Input.GetKeyDown("e") && StartStopp2 == 0 && MotorStart == 1)
	{
		if(Podium.transform.eulerAngles.x <= 309){
		}else{
			if (Podium.transform.eulerAngles.x < 310 && Sicherheitsbremse == 1 ){
				StartStopp2 = 1;
			}
		}
	}
		if(Input.GetKeyDown("e") && StartStopp3 == 0 && MotorStart == 1)
	{
		if(Podium.transform.eulerAngles.x <= 309){
		}else{
			if (Podium.transform.eulerAngles.x < 310 && Sicherheitsbremse == 1 ){
				StartStopp3 = 1;
			}
		}
	}
	
	
	// Reads as (d pressed && StartStopp 1 && motor on) || podium above 310, so any podium angle
	// over 310 clears all three stoppers every frame.
	if (Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310) {
		StartStopp = 0;
		StartStopp2 = 0;
		StartStopp3 = 0;
		}
	if (Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310) {
		StartStopp2 = 0;
		}
	if (Input.GetKeyDown("d") && StartStopp == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310) {
		StartStopp3 = 0;
		}
		
	// f releases the stoppers through StartStopp2, and c does so below through StartStopp3. Here
	// the podium arm also needs the brake flag at 1.
	if (Input.GetKeyDown("f") && StartStopp2 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse == 1) {
		StartStopp2 = 0;
		StartStopp = 0;
		StartStopp3 = 0;
		}	
	if (Input.GetKeyDown("f") && StartStopp2 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse ==1) {
		StartStopp = 0;
		}
	if (Input.GetKeyDown("f") && StartStopp2 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse ==1) {
		StartStopp3 = 0;
		}
		
	if (Input.GetKeyDown("c") && StartStopp3 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse ==1) {
		StartStopp3 = 0;
		StartStopp = 0;
		StartStopp2 = 0;
		}	
	if (Input.GetKeyDown("c") && StartStopp3 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse ==1) {
		StartStopp = 0;
		}
	if (Input.GetKeyDown("c") && StartStopp3 == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310 && Sicherheitsbremse ==1) {
		StartStopp2 = 0;
		}
		
	// With the brake flag at 0, this clears StartStopp in the same frame e set it.
	if (Sicherheitsbremse == 0 && StartStopp == 1 && MotorStart == 1 || Podium.transform.eulerAngles.x > 310) {
	StartStopp = 0;
	}
	
		
//Zähler
	if (Sicherheitsbremse2 == 0 && MotorStart == 1)
	{
	// With brake flag 2 at 0 and the motor on, target 40 is set while the gondola y angle is
	// strictly between 185 and 195.
	if (this.Gondel.transform.eulerAngles.y <= 185){
		}else{
			if (this.Gondel.transform.eulerAngles.y < 195){
			        futspeed = 40;
			}
		}
	}
	if (Sicherheitsbremse2 == 0 && MotorStart == 1)
	{
	// The nested checks leave y from 0.05 to 10 or from 353 to 360, again setting 40.
	if (this.Gondel.transform.eulerAngles.y <= 353 && this.Gondel.transform.eulerAngles.y >= 10){
		}else{
			if (this.Gondel.transform.eulerAngles.y < 360){
			if (this.Gondel.transform.eulerAngles.y > 0.05F){
			if (this.Gondel.transform.eulerAngles.y < 10 || this.Gondel.transform.eulerAngles.y > 353){
				futspeed = 40;
				}
			}
		}
	}
	}
	 // The motor gets speed from before this frame's ramp, so it trails by one frame.
	 float  ddy = speed;
        JointMotor  dd = GetComponent<HingeJoint>().motor;
        dd.targetVelocity = ddy;
        GetComponent<HingeJoint>().motor = dd;
        
        	// Reads as futspeed > 0.01 || (futspeed < -0.01 && motor on). While it is true,
        	// useGravity flips every frame.
        	if (futspeed > 0.01f || futspeed < -0.01f && MotorStart == 1)	
		{
			if (!GetComponent<Rigidbody>().useGravity){
				GetComponent<Rigidbody>().useGravity = true;
				}else{
					GetComponent<Rigidbody>().useGravity = false;
				}
		}
		//wenn alle 3 stopper gesetzt sind soll sie an fahrt.
		if (StartStopp == 1 && StartStopp2 == 1 && StartStopp3 == 1 &&  MotorStart == 1)
		{
			futspeed = 40;
		}
		

		
		

		//aus
		if (StartStopp == 0)
		{
		if (this.Gondel.transform.eulerAngles.y <= 98){
		}
		else {
			if (this.Gondel.transform.eulerAngles.y < 101 && MotorStart == 1)	{
				futspeed = 0;
			}
		}
		}
		if (StartStopp2 == 0)
		{
		if (this.Gondel.transform.eulerAngles.y <= 188){
		}
		else {
		// This runs after the counter blocks, so between 188 and 192 this 0 overrides their 40.
		if (this.Gondel.transform.eulerAngles.y < 192 && Sicherheitsbremse == 1 && MotorStart == 1)	{
		futspeed = 0;
			}
		}
		}
		if (StartStopp3 == 0)
		{
		if (this.Gondel.transform.eulerAngles.y <= 8){
		}
		else {
		if (this.Gondel.transform.eulerAngles.y < 12 && Sicherheitsbremse == 1 && MotorStart == 1)	{
		futspeed = 0;
			}
		}
		}
		

		//hochbeschleunigen
		if (speed >= futspeed){
		}else{
			// Speed moves 40 per second toward futspeed: at 50 frames per second that is 0.8 a
			// frame, so 0 to 40 takes one second.
			speed += 40 * Time.deltaTime;
			}
		//runterbeschleunigen
		
	if (speed <= futspeed){
		}else{
			speed -= 40 * Time.deltaTime;
			}
			
		
		
		// Both values end each frame clamped to 0..40.
		if (futspeed <= 40){
		}else{
		futspeed = 40;
		}
			
		if (futspeed >= 0){
		}else{
		futspeed = 0;
		}
		
		if (speed <= 40){
		}else{
		speed = 40;
		}
			
		if (speed >= 0){
		}else{
		speed = 0;
		}
	}
	
    // Use this for initialization
    public virtual void  Main (){}
}
