/*
 * Drives this light's intensity and the scene skybox from the z angle of Cube and a toggleable
 * overcast mode in Bewoelkt. Pressing T flips the mode, and switching back to clear resets
 * intensity to 1. While Z is held, intensity fades down when the angle is between 245 and 360 and
 * rises when it is between 120 and 180. The rates are scaled by deltaTime. After that, the skybox
 * is picked from the mode and the intensity band.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class Sonne : MonoBehaviour
{
    public GameObject Cube;

    public int rotation;

    public int Bewoelkt;

    public Material Default;

    public Material Overcast1;

    public Material Overcast2;

    public Material Overcast3;

    public Material Overcast4;

    public Sonne()
    {
    }

    public virtual void Update()
    {
        // eulerAngles lie in 0 to 360, and the cast truncates: 250.7 becomes 250, which falls in
        // the fade-down band.
        this.rotation = (int)this.Cube.transform.eulerAngles.z;
        if (Input.GetKeyUp("t"))
        {
            if (this.Bewoelkt == 0)
            {
                this.Bewoelkt = 1;
            }
            else
            {
                this.Bewoelkt = 0;
                this.GetComponent<Light>().intensity = 1f;
            }
        }
        // Overcast caps intensity at 0.45, a clear sky at 1.
        if (this.Bewoelkt == 1 && this.GetComponent<Light>().intensity > 0.45f)
        {
            this.GetComponent<Light>().intensity = 0.45f;
        }
        if (this.Bewoelkt == 0 && this.GetComponent<Light>().intensity > 1f)
        {
            this.GetComponent<Light>().intensity = 1f;
        }
        if (Input.GetKey("z") && this.rotation > 245 && this.rotation < 360 && this.GetComponent<Light>().intensity > 0f && this.Bewoelkt == 0)
        {
            // At 0.4 per second, intensity 1 fades to 0 in about 2.5 s.
            this.GetComponent<Light>().intensity -= 0.4f * Time.deltaTime;
        }
        if (Input.GetKey("z") && this.rotation < 180 && this.rotation > 120 && this.GetComponent<Light>().intensity < 0.8f && this.Bewoelkt == 0)
        {
            // The rise stops at 0.8 in clear mode. From 0 at 0.25 per second, that takes about 3.2
            // s.
            this.GetComponent<Light>().intensity += 0.25f * Time.deltaTime;
        }
        if (Input.GetKey("z") && this.rotation > 245 && this.rotation < 360 && this.GetComponent<Light>().intensity > 0f && this.Bewoelkt == 1)
        {
            this.GetComponent<Light>().intensity -= 0.4f * Time.deltaTime;
        }
        if (Input.GetKey("z") && this.rotation < 180 && this.rotation > 120 && this.GetComponent<Light>().intensity < 0.45f && this.Bewoelkt == 1)
        {
            this.GetComponent<Light>().intensity += 0.25f * Time.deltaTime;
        }
        if (this.Bewoelkt == 0)
        {
            RenderSettings.skybox = this.Default;
        }
        // Bands: above 0.3 gives Overcast1, 0.15 to 0.3 gives Overcast2, 0.05 to 0.15 gives
        // Overcast3, and below 0.05 gives Overcast4. Intensity 0.2 selects Overcast2. A value
        // exactly on 0.3, 0.15 or 0.05 matches no band and keeps the previous skybox.
        if (this.Bewoelkt == 1 && this.GetComponent<Light>().intensity > 0.3f)
        {
            RenderSettings.skybox = this.Overcast1;
        }
        if (this.Bewoelkt == 1 && this.GetComponent<Light>().intensity > 0.15f && this.GetComponent<Light>().intensity < 0.3f)
        {
            RenderSettings.skybox = this.Overcast2;
        }
        if (this.Bewoelkt == 1 && this.GetComponent<Light>().intensity > 0.05f && this.GetComponent<Light>().intensity < 0.15f)
        {
            RenderSettings.skybox = this.Overcast3;
        }
        if (this.Bewoelkt == 1 && this.GetComponent<Light>().intensity < 0.05f)
        {
            RenderSettings.skybox = this.Overcast4;
        }
    }

    public virtual void Main()
    {
    }
}
