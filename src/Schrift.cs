/*
 * Hides this object's Renderer while Seite is 1. Seite flips on each s press made with Vorbau at 1
 * and Hauptmotor at 0. Those two follow left ctrl and backspace with the same mutual gates as in
 * Rückwandhalter, so s has an effect only after backspace.
 */
using System;
using UnityEngine;

[Serializable]
public class Schrift : MonoBehaviour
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
        if (Input.GetKeyDown("s") && this.Vorbau == 1 && this.Hauptmotor == 0)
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
        // Set from Seite every frame; leaving Vorbau mode does not reset Seite, so the object
        // stays hidden.
        if (this.Seite == 1)
        {
            this.GetComponent<Renderer>().enabled = false;
        }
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
}
