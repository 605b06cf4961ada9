/*
 * Swaps this object's renderer between the on and off materials on each F12 press, and reassigns
 * the chosen material every frame.
 */
using UnityEngine;

[System.Serializable]
public class MonsterBoosStrahlerBlauMaterial : UnityEngine.MonoBehaviour
{
    public int An;
    public UnityEngine.Material LightOn;
    public UnityEngine.Material LightOff;
    
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("f12")) if (An == 0)
        {
            An = 1;
        }
        else
        {
            An = 0;
        }
        // Any value other than 0 or 1 leaves the material unchanged.
        if (An == 1)
        {
            GetComponent<UnityEngine.Renderer>().material = LightOn;
        }
        if (An == 0)
        {
            GetComponent<UnityEngine.Renderer>().material = LightOff;
        }
    }
    
    public virtual void Main()
    {
    }
}
