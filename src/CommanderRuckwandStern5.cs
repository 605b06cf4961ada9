/// <summary>
/// Flashes this object's renderer between the LightOn and LightOff materials in a repeating timed
/// pattern while an is true. Update switches it from FahrpultCommanderKnopf8.fenster or the F7 key.
/// boolAN starts the Licht loop, and boolAUS stops all coroutines with the light off.
/// </summary>
[System.Serializable]
public class CommanderRuckwandStern5 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material LightOn;
    public UnityEngine.Material LightOff;
    public UnityEngine.GameObject Lichtschalter;
    public bool an;
    public virtual void Update()
    {
        // F7 toggles. an changes only after boolAN's short wait, so the next line cannot undo this
        // in the same frame.
        if (FahrpultCommanderKnopf8.fenster == 1 && !this.an || UnityEngine.Input.GetKeyDown("f7") && !this.an) this.StartCoroutine(this.boolAN());
        if (FahrpultCommanderKnopf8.fenster == 0 && this.an || UnityEngine.Input.GetKeyDown("f7") && this.an) this.StartCoroutine(this.boolAUS());
    }

    public virtual System.Collections.IEnumerator boolAN()
    {
        yield return new UnityEngine.WaitForSeconds(1E-06f);
        // While fenster stays 1, Update starts boolAN again each frame, so this check keeps a
        // single Licht loop.
        if (this.an) yield break;
        this.an = true;
        this.StartCoroutine(this.Licht());
    }

    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new UnityEngine.WaitForSeconds(1E-06f);
        this.an = false;
        this.GetComponent<UnityEngine.Renderer>().material = this.LightOff;
        // Also stops any waiting boolAN, so LightOff stays.
        this.StopAllCoroutines();
    }

    public virtual System.Collections.IEnumerator Licht()
    {
        while (this.an)
        {
            for (int i = 0; i < 4; i++)
            {
                this.GetComponent<UnityEngine.Renderer>().material = this.LightOff;
                yield return new UnityEngine.WaitForSeconds(0.075f);
            }
            for (int block = 0; block < 15; block++)
            {
                // Even blocks show LightOn and odd blocks LightOff, so 15 blocks of 9 steps at
                // 0.075 s take about 10.1 s.
                UnityEngine.Material blockMaterial = block % 2 == 0 ? this.LightOn : this.LightOff;
                for (int i = 0; i < 9; i++)
                {
                    this.GetComponent<UnityEngine.Renderer>().material = blockMaterial;
                    yield return new UnityEngine.WaitForSeconds(0.075f);
                }
            }
            for (int i = 0; i < 5; i++)
            {
                this.GetComponent<UnityEngine.Renderer>().material = this.LightOff;
                yield return new UnityEngine.WaitForSeconds(0.075f);
            }
            // Each cycle ends with nine on-off blinks, 1.35 s in all.
            for (int i = 0; i < 9; i++)
            {
                this.GetComponent<UnityEngine.Renderer>().material = this.LightOn;
                yield return new UnityEngine.WaitForSeconds(0.075f);
                this.GetComponent<UnityEngine.Renderer>().material = this.LightOff;
                yield return new UnityEngine.WaitForSeconds(0.075f);
            }
        }
    }

    public virtual void Main()
    {
        this.an = false;
    }
}
