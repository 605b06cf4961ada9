using UnityEngine;

[System.Serializable]
public class Bewolkung1 : MonoBehaviour
{
    public GameObject Cube;
    public int rotation;
    public Material Overcast;

    public virtual void Update()
    {
        rotation = (int) Cube.transform.eulerAngles.z;
        // Both keyed branches can run in one frame: between 0 and 1.5, holding z changes exposure
        // by -0.4 + 0.25 = -0.15 per second.
        if (Input.GetKey("z") && ((dynamic) GetComponent<Renderer>().material).exposure > 0)
        {
            ((dynamic) GetComponent<Renderer>().material).exposure = ((dynamic) GetComponent<Renderer>().material).exposure - 0.4f * Time.deltaTime;
        }
        if (Input.GetKey("z") && ((dynamic) GetComponent<Renderer>().material).exposure < 1.5f)
        {
            ((dynamic) GetComponent<Renderer>().material).exposure = ((dynamic) GetComponent<Renderer>().material).exposure + 0.25f * Time.deltaTime;
        }
    }
}
