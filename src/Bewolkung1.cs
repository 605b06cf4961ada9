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
        // While z is held with the sun between 245 and 360 degrees, exposure sinks at 0.4 per
        // second; between 120 and 180 degrees it rises at 0.25 per second, up to 1.5.
        if (Input.GetKey("z") && rotation > 245 && rotation < 360 && ((dynamic) GetComponent<Renderer>().material).exposure > 0)
        {
            ((dynamic) GetComponent<Renderer>().material).exposure = ((dynamic) GetComponent<Renderer>().material).exposure - 0.4f * Time.deltaTime;
        }
        if (Input.GetKey("z") && rotation < 180 && rotation > 120 && ((dynamic) GetComponent<Renderer>().material).exposure < 1.5f)
        {
            ((dynamic) GetComponent<Renderer>().material).exposure = ((dynamic) GetComponent<Renderer>().material).exposure + 0.25f * Time.deltaTime;
        }
    }
}
