/*
 * Hides this object's Renderer while Seite is 1. Left ctrl toggles Hauptmotor only while Vorbau is
 * 0, and backspace toggles Vorbau only while Hauptmotor is 0, so both are never 1 at once. In
 * Vorbau mode, s and e toggle Schrift and Ruckwand, and d toggles Seite only when both are 1.
 * Schrift and Sitzgitter keep their own copies of these flags and change them on the same keys.
 */
using System;
using UnityEngine;

[Serializable]
public class Rückwandhalter : MonoBehaviour
{
    public virtual void Update()
    {
        if (Input.GetKeyDown("left ctrl") && this.Vorbau == 0)
        {
            if (this.Hauptmotor == 0)
            {
                this.Hauptmotor = 1;
            }
            else
            {
                this.Hauptmotor = 0;
            }
        }
        if (Input.GetKeyDown("backspace") && this.Hauptmotor == 0)
        {
            if (this.Vorbau == 0)
            {
                this.Vorbau = 1;
            }
            else
            {
                this.Vorbau = 0;
            }
        }
        // This check runs before the s and e toggles, so a d pressed in the same frame as s or e
        // sees their old values.
        if (Input.GetKeyDown("d") && this.Ruckwand == 1 && this.Schrift == 1 && this.Vorbau == 1 && this.Hauptmotor == 0)
        {
            if (this.Seite == 0)
            {
                this.Seite = 1;
            }
            else
            {
                this.Seite = 0;
            }
        }
        if (Input.GetKeyDown("s") && this.Vorbau == 1 && this.Hauptmotor == 0)
        {
            if (this.Schrift == 0)
            {
                this.Schrift = 1;
            }
            else
            {
                this.Schrift = 0;
            }
        }
        if (Input.GetKeyDown("e") && this.Vorbau == 1 && this.Hauptmotor == 0)
        {
            if (this.Ruckwand == 0)
            {
                this.Ruckwand = 1;
            }
            else
            {
                this.Ruckwand = 0;
            }
        }
        if (typeof(Input) != null && this.Seite == 1)
        {
            this.GetComponent<Renderer>().enabled = false;
        }
        // Seite is read every frame, so the object stays hidden until d is pressed again.
        if (this.Seite == 0)
        {
            this.GetComponent<Renderer>().enabled = true;
        }
    }

    public virtual void Main()
    {
    }

    public int Hauptmotor;
    public int Seite;
    public int Vorbau;
    public int Ruckwand;
    public int Schrift;
}
