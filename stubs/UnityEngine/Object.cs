// Plain stand-in for the Unity engine: objects, components, behaviours and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public Component GetComponent(Type type) => gameObject.components.FirstOrDefault(type.IsInstanceOfType);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            return component;
        }
    }

    public class Transform : Component
    {
        private Vector3 angles;

        public Vector3 position { get; set; }

        /// <summary>
        /// Unity gives localPosition relative to the parent; this stub has no parent, so it is the
        /// same value as position.
        /// </summary>
        public Vector3 localPosition { get => position; set => position = value; }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        // Angles read back within [0, 360).
        public Vector3 eulerAngles
        {
            // Unity keeps a quaternion, so an x of 200 reads back as 340 with y and z turned by
            // 180. This stub reads back the angles as set or rotated, only wrapped into [0, 360).
            get => new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z));
            set => angles = value;
        }

        public Vector3 localEulerAngles { get => eulerAngles; set => eulerAngles = value; }

        /// <summary>
        /// Unity's Rotate turns about local axes by default and composes rotations; here the three
        /// angles are just added.
        /// </summary>
        public void Rotate(float x, float y, float z) => angles = new Vector3(angles.x + x, angles.y + y, angles.z + z);

        private static float Wrap(float angle)
        {
            float wrapped = angle % 360;
            if (wrapped < 0)
                wrapped += 360;
            return wrapped >= 360 ? 0 : wrapped;
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal string methodName;
        internal IEnumerator routine;
        internal double resumeAt;
        internal long yieldedInFrame;
        internal bool done;

        // Runs the routine up to its next yield; a WaitForSeconds sets when it goes on.
        internal void Step()
        {
            if (done || !routine.MoveNext())
            {
                done = true;
                return;
            }
            resumeAt = Time.now + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
            yieldedInFrame = Host.frame;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public static void print(object message) => Console.WriteLine(message);

        public Coroutine StartCoroutine(IEnumerator routine) => Begin(routine, null);

        public Coroutine StartCoroutine(string methodName) =>
            Begin((IEnumerator)GetType().GetMethod(methodName, Host.Members, null, Type.EmptyTypes, null).Invoke(this, null), methodName);

        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine c in Host.coroutines.Where(c => c.owner == this && c.methodName == methodName))
                c.done = true;
        }

        public void StopCoroutine(Coroutine routine) => routine.done = true;

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in Host.coroutines.Where(c => c.owner == this))
                c.done = true;
        }

        private Coroutine Begin(IEnumerator routine, string methodName)
        {
            var coroutine = new Coroutine { owner = this, methodName = methodName, routine = routine };
            Host.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    // Named by a using-alias only.
    public static class Debug
    {
    }
}

// Namespaces that src/ names in using-directives only.
namespace UnityEngine.Events { internal static class Placeholder { } }
namespace UnityEngine.Rendering { internal static class Placeholder { } }
namespace UnityEngine.SceneManagement { internal static class Placeholder { } }
namespace UnityEngine.UI { internal static class Placeholder { } }
