/*
 * Forces this object's MeshCollider back on in every frame.
 */
using UnityEngine;

[System.Serializable]
public class CommanderCube2 : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<MeshCollider>().enabled = true;
    }

    public virtual void Main()
    {
    }
}
