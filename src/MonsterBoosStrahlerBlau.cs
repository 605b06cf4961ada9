/*
 * Switches this object's light between intensity 10 and 0 on each F12 press, and reapplies the
 * intensity every frame.
 */
using UnityEngine;

[System.Serializable]
public class MonsterBoosStrahlerBlau : UnityEngine.MonoBehaviour
{
    public int An;
    
    public virtual void Update()
    {
        // The else belongs to the inner if, so the state flips only on a press.
        if (UnityEngine.Input.GetKeyDown("f12")) if (An == 0)
        {
            An = 1;
        }
        else
        {
            An = 0;
        }
        if (An == 1)
        {
            GetComponent<UnityEngine.Light>().intensity = 10;
        }
        if (An == 0)
        {
            GetComponent<UnityEngine.Light>().intensity = 0;
        }
    }
    
    public virtual void Main()
    {
    }
}
