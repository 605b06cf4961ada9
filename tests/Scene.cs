// Each test builds a fresh scene on the engine stand-in, one test at a time: Input, Time and many
// scripts' fields are static.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
    protected Scene()
    {
        Host.Reset();
        Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Data");
    }

    // A script on an object of its own, with the engine components it asks for added first.
    protected static T Make<T>(string name, params Type[] engineParts) where T : MonoBehaviour, new()
    {
        var target = new GameObject(name);
        foreach (Type part in engineParts)
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(part).Invoke(target, null);
        return target.AddComponent<T>();
    }

    protected static Material Mat(string name) => new Material { name = name };

    protected static string MaterialOf(Component part) => part.GetComponent<Renderer>().material?.name;
}
