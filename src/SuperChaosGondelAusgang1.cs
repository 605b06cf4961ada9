/*
 * Each frame copies Gondel's world y rotation onto this object, keeping its own x and z angles.
 */
using UnityEngine;

[System.Serializable] 
public class SuperChaosGondelAusgang1 : MonoBehaviour
{
    public GameObject Gondel;

    public virtual void  Update ()
    {
        float ddy = Gondel.transform.eulerAngles.y;
        Vector3 angs = transform.eulerAngles;
        angs.y = ddy;
        transform.eulerAngles = angs;
    }
    
    // Use this for initialization
    public virtual void  Main (){}
}
