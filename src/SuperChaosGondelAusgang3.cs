/*
 * Snaps this object to y 220 while the arm hinge's lower limit is within 0.05 of zero and the
 * podium's x angle is strictly between 315 and 320. Otherwise the rotation is left as it is.
 */
using UnityEngine;

[System.Serializable] 
public class SuperChaosGondelAusgang3 : MonoBehaviour
{

    public GameObject Arm;
    public GameObject Podium;

    public virtual void  Update ()
    {
	   if (Arm.GetComponent<HingeJoint>().limits.min < 0.05F && Arm.GetComponent<HingeJoint>().limits.min > -0.05F && Podium.transform.eulerAngles.x > 315 && Podium.transform.eulerAngles.x < 320)
       {
            Vector3 angs = transform.eulerAngles;
            angs.y = 220;
            transform.eulerAngles = angs;
        }    
    }
    
    // Use this for initialization
    public virtual void  Main (){}
}
