/*
 * Keeps this object's BoxCollider switched off, resetting it every frame.
 */
using UnityEngine;

[System.Serializable]
public class CommanderCubeFalse : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<BoxCollider>().enabled = false;
    }

    public virtual void Main()
    {
    }
}
