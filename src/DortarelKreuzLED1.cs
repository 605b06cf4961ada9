/*
 * Cycles this object's renderer through fourteen materials while switched on, with numpad 9
 * toggling it. Update starts boolAN or boolAUS; boolAN sets an and starts Licht, while boolAUS
 * clears an, shows LightOff and stops every coroutine here, Licht included.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;

[System.Serializable]
public class DortarelKreuzLED1 : MonoBehaviour
{
  public Material LightOn1 ;

  public Material LightOn2 ;

  public Material LightOn3 ;

  public Material LightOn4 ;

  public Material LightOn5 ;

  public Material LightOn6 ;

  public Material LightOn7 ;

  public Material LightOn8 ;

  public Material LightOn9 ;

  public Material LightOn10 ;

  public Material LightOn11 ;

  public Material LightOn12 ;

  public Material LightOn13 ;

  public Material LightOn14 ;

  public Material LightOff ;

  public bool an = false;

  public virtual  void  Update (  )
 { 
     // Only one branch fires per release, because both coroutines change an only after their wait,
     // so the second check still sees the old value.
     if ( Input . GetKeyUp ( "[9]" )  && (!an) )
    {
      StartCoroutine ( boolAN (  )  ) ;
    }
    if ( Input . GetKeyUp ( "[9]" )  && an )
    {
      StartCoroutine ( boolAUS (  )  ) ;
    }
  }

  public virtual  IEnumerator boolAN (  )
  {
     yield return new WaitForSeconds ( 0.001f ) ;
    an = true;
    StartCoroutine ( Licht (  )  ) ;
  }

  public virtual  IEnumerator boolAUS (  )
  {
     yield return new WaitForSeconds ( 0.001f ) ;
    an = false;
    GetComponent < Renderer > (  ) .material=LightOff;
    // Licht checks an only between outer passes, so stopping it ends the pattern at once.
    StopAllCoroutines (  ) ;
  }

  public virtual  IEnumerator Licht (  )
  {
    while ( an )
    {
      Material[] intro = { LightOn1, LightOn2, LightOn3, LightOn4 };
      Material[] cycle = { LightOn5, LightOn6, LightOn7, LightOn8, LightOn9, LightOn10, LightOn11, LightOn12, LightOn13, LightOn14 };
      foreach ( Material step in intro )
      {
        GetComponent < Renderer > (  ) .material=step;
         yield return new WaitForSeconds ( 0.1f ) ;
      }
      // One outer pass is 4 + 19 × 10 = 194 steps of 0.1 s, about 19.4 s.
      for ( int run = 0; run < 19; run++ )
      {
        foreach ( Material step in cycle )
        {
          GetComponent < Renderer > (  ) .material=step;
           yield return new WaitForSeconds ( 0.1f ) ;
        }
      }
    }
  }

  public virtual  void  Main (  ) 
  {
    // Clears an without changing the material or stopping Licht.
    an = false;
  }
}
