/*
 * Shows material On1 while the motor flag is on and the Bugel's local z angle is below 50.5, and
 * Off otherwise, keeping its own copy of the motor toggle.
 */
using UnityEngine;

[System.Serializable]
public class CommanderBügelKontrolle : MonoBehaviour
{
    public virtual void Update()
    {
        if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || Input.GetKeyDown("left ctrl") && MotorStart == 0)
        {
            MotorStart = 1;
        }
        else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || Input.GetKeyDown("left ctrl") && MotorStart == 1)
        {
            MotorStart = 0;
        }

        if (Bugel.transform.localEulerAngles.z > 50.5f || MotorStart == 0)
        {
            GetComponent<Renderer>().material = Off;
        }

        // At exactly 50.5 with the motor on, neither branch matches, so the material stays as it
        // was.
        if (!(Bugel.transform.localEulerAngles.z >= 50.5f) && MotorStart == 1)
        {
            GetComponent<Renderer>().material = On1;
        }
    }

    public virtual void Main()
    {
    }

    public Material On1;
    public Material Off;
    public GameObject Bugel;
    public int MotorStart;
}
