/*
 * Three light effects, each switching a Renderer between an on material and an off material from
 * keyboard input read in Update, with coroutines doing the timing. Two of the classes follow the
 * same scheme: a function key toggles an integer strobe mode. While that mode is 1, releasing
 * space runs a slow pattern (Licht) and holding space runs a fast one (Licht2). The third class
 * toggles a steady light with F5. A loop checks its bool flag only at the top of each pass, so
 * switching off right away depends on stopping the coroutine, not only on clearing the flag.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// F6 driven strobe whose slow Licht pattern runs for 63 steps of 0.1 s, about 6.3 s, before it
/// checks its flag again.
/// </summary>
[System.Serializable]
public class SuperChaosGondelKreuzLicht3 : MonoBehaviour
{
						public Material LichtAn;
						public Material LichtAus;
			
						/// <summary>
						/// Loop flags for Licht and Licht2. Clearing one lets that loop leave only
						/// when its current pass ends.
						/// </summary>
						public bool an = false;
						public bool an2 = false;
						/// <summary>
						/// Strobe mode. Only 1 turns the light on. Any other value is reset to 0 on
						/// the next F6 press.
						/// </summary>
						public int Strobo;
						
						
						public void Update()
						{
						
						// The toggle happens on key down, so the key-up checks below read the new
						// mode when the key is released.
						if (Input.GetKeyDown("f6"))
						if (Strobo == 0) Strobo = 1; else Strobo = 0;
						
						
						// Stopping all coroutines ends Licht and Licht2 mid-pass. Setting the off
						// material afterwards makes sure neither leaves the light on.
						if (Input.GetKeyUp("f6") && Strobo == 0)
						{
						StopAllCoroutines();
						an = false;
						GetComponent<Renderer>().material = LichtAus;
									
						}
						
						// Coroutines here are started and stopped by string name, so these strings
						// must match the method names exactly.
						if (Input.GetKeyUp("f6") && Strobo == 1)
						{
						an = true;
						StartCoroutine("Licht");
										
									}
						
						// Releasing space brings back the slow pattern. This runs before the
						// Licht2 stop further down in the same frame, but Licht first waits 0.1 s,
						// so the off material set below shows first.
						if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
						{
						an = true;
						StartCoroutine("Licht");
										
									}
						
						// Space down stops the slow pattern. The next check in the same frame
						// starts the fast pattern, so holding space swaps Licht for Licht2.
						if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
						{
						StopCoroutine("Licht");
						an = false;
						GetComponent<Renderer>().material = LichtAus;
										
									}
						
					
						if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
						{
						an2 = true;
						StartCoroutine("Licht2");
										
									}
					
						// Releasing space ends the fast pattern and turns the light off. Licht was
						// already restarted above, and its first change comes 0.1 s later.
						if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
						{
						StopCoroutine("Licht2");
						an2 = false;
						GetComponent<Renderer>().material = LichtAus;
										
									}
									
							}
			
			/// <summary>
			/// Each statement pair waits 0.1 s and then sets one material. The first part repeats
			/// off, off, on, giving single 0.1 s flashes about every 0.3 s.
			/// </summary>
			public IEnumerator Licht()
						{
						while(an == true)
						
						{
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						// Here the pattern changes to double flashes: two on steps (0.2 s)
						// followed by four off steps, repeated, and it ends on two off steps.
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.1f);
						GetComponent<Renderer>().material = LichtAus;
						}
						
						
						}
						
								/// <summary>
								/// Fast pattern of six 0.09 s steps, 0.54 s per pass. The light is
								/// on only from 0.27 s to 0.45 s into each pass.
								/// </summary>
								public IEnumerator Licht2()
						{
						while(an2 == true)
						
						{
						yield return new WaitForSeconds(0.09f);
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.09f);		
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.09f);
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.09f);		
						GetComponent<Renderer>().material = LichtAn;
						yield return new WaitForSeconds(0.09f);		
						GetComponent<Renderer>().material = LichtAus;
						yield return new WaitForSeconds(0.09f);
						GetComponent<Renderer>().material = LichtAus;
						}
						}
		/// <summary>
		/// Clears both flags but stops nothing, so a running pass still finishes before its loop
		/// exits.
		/// </summary>
		public void Main()
	{
		an = false;
		an2 = false;
	}
}

/// <summary>
/// F5 toggle for a steady light. Each release flips it on or off through short delayed coroutines.
/// </summary>
[System.Serializable]
public class SuperChaosGondelLicht : MonoBehaviour
{
    public Material LichtAn;
    public Material LichtAus;

    public bool an = false;


    /// <summary>
    /// Both checks read the same an value in one frame, because the flag changes only after the
    /// coroutine's wait. So one F5 release starts exactly one of the two.
    /// </summary>
    public void Update()
    {
        //F5 taste
        if (Input.GetKeyUp("f5") && an == false)
            StartCoroutine(boolAN());

        if (Input.GetKeyUp("f5") && an == true)
            StartCoroutine(boolAUS());
    }

    /// <summary>
    /// The tiny wait holds back the flag change until after this frame's second F5 check. Without
    /// it, a single release would turn the light on and straight back off.
    /// </summary>
    public IEnumerator boolAN()
    {

        yield return new WaitForSeconds(0.00001f);
        an = true;
        StartCoroutine(Licht());

    }

    /// <summary>
    /// The off material is set before StopAllCoroutines, which ends the Licht loop and this
    /// coroutine. No further material change can follow.
    /// </summary>
    public IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.00001f);
        an = false;
        GetComponent<Renderer>().material = LichtAus;
        StopAllCoroutines();
    }


    /// <summary>
    /// Sets the on material every 0.1 s while an is true. The light stays lit steadily and does not
    /// blink.
    /// </summary>
    public IEnumerator Licht()
    {
        while (an == true)

        {

            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);


        }


    }
    /// <summary>
    /// Clears the flag only. The Licht loop exits on its next check, within 0.1 s, and the current
    /// material is left as it is.
    /// </summary>
    public void Main()
    {
        an = false;
    }
}


/// <summary>
/// F4 driven strobe with the same key handling as the F6 class, but with shorter patterns.
/// </summary>
[System.Serializable]
public class SuperChaosCyvelix1 : MonoBehaviour
{
    public Material LichtAn;
    public Material LichtAus;

    public bool an = false;
    public bool an2 = false;

    public int Strobo;

    public void Update()
    {
        // Same toggle rule as the F6 class: any nonzero Strobo goes to 0, and 0 goes to 1.
        if (Input.GetKeyDown("f4"))
            if (Strobo == 0) Strobo = 1; else Strobo = 0;


        if (Input.GetKeyUp("f4") && Strobo == 0)
        {
            StopAllCoroutines();
            an = false;
            GetComponent<Renderer>().material = LichtAus;

        }

        if (Input.GetKeyUp("f4") && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");

        }

        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");

        }

        // Space down stops Licht and starts Licht2 in the same frame. Space up reverses this,
        // starting Licht again and stopping Licht2.
        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht");
            an = false;
            GetComponent<Renderer>().material = LichtAus;

        }


        if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1)
        {
            an2 = true;
            StartCoroutine("Licht2");

        }

        if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht2");
            an2 = false;
            GetComponent<Renderer>().material = LichtAus;

        }

    }


    /// <summary>
    /// Each pass takes 0.6 s: 0.1 s off, then on for 0.5 s. The flag is checked again right after
    /// the off switch.
    /// </summary>
    public IEnumerator Licht()
    {
        while (an == true)

        {
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.5f);
            GetComponent<Renderer>().material = LichtAus;



        }
    }

    /// <summary>
    /// Three 0.05 s flashes per 0.45 s pass. The gaps before them are 0.05 s, 0.1 s and 0.15 s, so
    /// the flashes spread out across the pass.
    /// </summary>
    public IEnumerator Licht2()
    {
        while (an2 == true)

        {
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;

            yield return new WaitForSeconds(0.15f);
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material = LichtAus;

        }
    }
    /// <summary>
    /// Clears both flags but stops nothing. Licht can run up to 0.6 s more and Licht2 up to 0.45 s
    /// more before their loops exit.
    /// </summary>
    public void Main()
    {
        an = false;
        an2 = false;
    }





}
