/*
 * An empty component: it defines only a constructor and an empty Main.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class SpielSpeichernundBeenden : MonoBehaviour
{
    public SpielSpeichernundBeenden()
    {
    }

    public virtual void Main()
    {
    }
}
