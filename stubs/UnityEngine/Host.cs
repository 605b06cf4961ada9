// Plain stand-in for the Unity engine: the host's part that the engine itself does. It keeps the
// scene's objects, delivers keys and clicks, and runs frames: Start once, then Update on every
// behaviour of an active object, then the coroutines whose wait is over.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static long frame;

        // A key by the scripts' name ("left ctrl", "f4") or by its KeyCode's name ("LeftControl").
        public static void Press(string key)
        {
            Input.held.Add(Key(key));
            Input.down.Add(Key(key));
        }

        public static void Release(string key)
        {
            Input.held.Remove(Key(key));
            Input.up.Add(Key(key));
        }

        private static string Key(string key) =>
            char.IsLetter(key[0]) && Enum.TryParse(key, out KeyCode code) ? Input.Name(code) : key.ToLowerInvariant();

        // Down for one frame, up the next.
        public static void Tap(string key)
        {
            Press(key);
            Frame();
            Release(key);
            Frame();
        }

        public static void Hold(string key, float seconds)
        {
            Press(key);
            Run(seconds);
            Release(key);
            Frame();
        }

        // Runs frames until the given game time has passed (at least one frame).
        public static void Run(float seconds, float frameLength = 1 / 60f)
        {
            double end = Time.now + seconds - 1e-6;
            do
                Frame(frameLength);
            while (Time.now < end);
        }

        public static void Frame(float frameLength = 1 / 60f)
        {
            frame++;
            Time.deltaTime = frameLength;
            Time.now += frameLength;
            var behaviours = objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "Update");
            foreach (Coroutine coroutine in coroutines.ToList())
                if (!coroutine.done && coroutine.yieldedInFrame < frame && Time.now + 1e-6 >= coroutine.resumeAt)
                    coroutine.Step();
            coroutines.RemoveAll(c => c.done);
            Input.down.Clear();
            Input.up.Clear();
        }

        // OnMouseDown on the behaviours of the clicked object, a frame with the button held, then OnMouseUp.
        public static void Click(GameObject target)
        {
            var behaviours = target.components.OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "OnMouseDown");
            Frame();
            foreach (MonoBehaviour behaviour in behaviours)
                Call(behaviour, "OnMouseUp");
        }

        // A fresh scene: no objects, keys, time or coroutines, and every script's statics as at load.
        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            Time.now = 0;
            Time.deltaTime = 0;
            frame = 0;
            RenderSettings.skybox = null;
            foreach (Type type in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetReferencedAssemblies().Any(n => n.Name == "UnityEngine")).SelectMany(a => a.GetTypes()).Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
            {
                foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!field.IsLiteral && !field.IsInitOnly)
                        field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
                type.TypeInitializer?.Invoke(null, null);
            }
        }

        private static void Call(MonoBehaviour behaviour, string method) =>
            behaviour.GetType().GetMethod(method, Members, null, Type.EmptyTypes, null)?.Invoke(behaviour, null);
    }
}
