/*
 * Tints this object's material to follow up to three lights, each with an on flag. While a flag is
 * set, the material takes that PointLight's colour and the Self-Illumin/Diffuse shader; with all
 * three clear, it goes back to white and the Standard shader. Light1 and Light2 mirror the F11/F12
 * and Space switching of the strobe scripts, and Light3 is on only while Space is held. The blocks
 * run in order, so when several flags are set, the last one written sets the colour: Light3 over
 * Light2 over Light1.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;






[Serializable]
public class SuperChaosStrahlerNeu2 : MonoBehaviour
{
	public Material LichtAn;

	public Material LichtAus;

	public Light PointLight;

	public Light PointLight2;

	public Light PointLight3;

	/// <summary>
	/// Light1 and Strobo1 flip together on an F11 press and both clear on an F12 press.
	/// </summary>
	public int Light1;

	public int Strobo1;

	public int Light2;

	public int Strobo2;

	public int Light3;



	public virtual void Update()
	{
		if (Input.GetKeyDown("f11"))
		{
			if (Light1 == 0)
			{
				Light1 = 1;
			}
			else
			{
				Light1 = 0;
			}
		}
		if (Input.GetKeyDown("f11"))
		{
			if (Strobo1 == 0)
			{
				Strobo1 = 1;
			}
			else
			{
				Strobo1 = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (Light1 == 1)
			{
				Light1 = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (Strobo1 == 1)
			{
				Strobo1 = 0;
			}
		}
		// With Strobo1 set, holding Space clears Light1 and releasing Space sets it again.
		if (Input.GetKeyDown(KeyCode.Space))
		{
			if (Light1 == 1)
			{
				if (Strobo1 == 1)
				{
					Light1 = 0;
				}
			}
		}
		if (Input.GetKeyUp(KeyCode.Space))
		{
			if (Light1 == 0)
			{
				if (Strobo1 == 1)
				{
					Light1 = 1;
				}
			}
		}
		if (Light1 == 1)
		{
			// Renderer.material gives this renderer its own material instance, so the tint does
			// not reach other objects sharing the asset.
			this.GetComponent<Renderer>().material.color = PointLight.GetComponent<Light>().color;
		}
		if (Light1 == 1)
		{
			this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		}
		// Resets to white and Standard only when no light flag is set; it is repeated after each
		// light's section, so the look matches the flags as they stand at that point.
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.color = Color.white;
				}
			}
		}
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.shader = Shader.Find("Standard");
				}
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (Light2 == 0)
			{
				Light2 = 1;
			}
			else
			{
				Light2 = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (Strobo2 == 0)
			{
				Strobo2 = 1;
			}
			else
			{
				Strobo2 = 0;
			}
		}
		if (Input.GetKeyDown("f11"))
		{
			if (Light2 == 1)
			{
				Light2 = 0;
			}
		}
		if (Input.GetKeyDown("f11"))
		{
			if (Strobo2 == 1)
			{
				Strobo2 = 0;
			}
		}
		if (Input.GetKeyDown(KeyCode.Space))
		{
			if (Light2 == 1)
			{
				if (Strobo2 == 1)
				{
					Light2 = 0;
				}
			}
		}
		if (Input.GetKeyUp(KeyCode.Space))
		{
			if (Light2 == 0)
			{
				if (Strobo2 == 1)
				{
					Light2 = 1;
				}
			}
		}
		if (Light2 == 1)
		{
			this.GetComponent<Renderer>().material.color = PointLight2.GetComponent<Light>().color;
		}
		if (Light2 == 1)
		{
			this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		}
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.color = Color.white;
				}
			}
		}
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.shader = Shader.Find("Standard");
				}
			}
		}
		// Light3 follows Space directly, set on press and cleared on release, so while Space is
		// held its colour replaces whatever Light1 or Light2 set.
		if (Input.GetKeyDown(KeyCode.Space))
		{
			if (Light3 == 0)
			{
				Light3 = 1;
			}
		}
		if (Input.GetKeyUp(KeyCode.Space))
		{
			if (Light3 == 1)
			{
				Light3 = 0;
			}
		}
		if (Input.GetKeyDown("f12"))
		{
			if (Strobo2 == 0)
			{
				Strobo2 = 1;
			}
			else
			{
				Strobo2 = 0;
			}
		}
		if (Light3 == 1)
		{
			this.GetComponent<Renderer>().material.color = PointLight3.GetComponent<Light>().color;
		}
		if (Light3 == 1)
		{
			this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		}
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.color = Color.white;
				}
			}
		}
		if (Light2 == 0)
		{
			if (Light1 == 0)
			{
				if (Light3 == 0)
				{
					this.GetComponent<Renderer>().material.shader = Shader.Find("Standard");
				}
			}
		}
	}

	public virtual void Main()
	{
	}

	public SuperChaosStrahlerNeu2()
	{
	}

}
