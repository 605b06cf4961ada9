// Plain stand-in for the Unity engine: the engine's own components and assets. Nothing is drawn,
// heard or simulated; each keeps the state the scripts set.
using System;
using System.IO;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material assigned;
        private Material own;

        // As in the engine, the first read after an assignment gives the renderer its own copy of the
        // assigned material, which it keeps until the next assignment.
        public Material material
        {
            get => own ??= assigned == null ? null
                : new Material { name = assigned.name, color = assigned.color, shader = assigned.shader, exposure = assigned.exposure };
            set
            {
                assigned = value;
                own = null;
            }
        }

        public bool enabled { get; set; } = true;
    }

    public class MeshRenderer : Renderer
    {
    }

    public class Material : Object
    {
        public Color color { get; set; } = Color.white;

        public Shader shader { get; set; }

        public float exposure { get; set; } = 1;
    }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Light : Component
    {
        public Color color { get; set; } = Color.white;

        public float intensity { get; set; } = 1;
    }

    public class AudioClip : Object
    {
    }

    public enum AudioType
    {
        OGGVORBIS
    }

    // There is no sound device: a source keeps its clip, volume, pitch and whether it plays.
    public class AudioSource : Component
    {
        private float volumeLevel = 1;

        public AudioClip clip { get; set; }

        public float volume { get => volumeLevel; set => volumeLevel = Mathf.Clamp(value, 0, 1); }

        public float pitch { get; set; } = 1;

        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    public class WWW
    {
        private readonly string path;

        // Reads the file that a "file://" URL names.
        public WWW(string url)
        {
            path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
            File.ReadAllBytes(path);
        }

        public bool isDone => true;

        // The clip is named after the file; its sound is not decoded.
        public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType) => new AudioClip { name = Path.GetFileName(path) };
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;

        public void Stop() => isPlaying = false;
    }

    // No physics: nothing moves a transform by itself.
    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
    }

    public class Joint : Component
    {
        public Vector3 axis { get; set; }
    }

    public class HingeJoint : Joint
    {
        public JointMotor motor { get; set; }

        public JointLimits limits { get; set; }

        public bool useMotor { get; set; }

        public bool useLimits { get; set; }

        public bool useSpring { get; set; }
    }

    public struct JointMotor
    {
        public float targetVelocity;
        public float force;
        public bool freeSpin;
    }

    public struct JointLimits
    {
        public float min;
        public float max;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MeshCollider : Collider
    {
    }

    public class BoxCollider : Collider
    {
    }

    public static class RenderSettings
    {
        public static Material skybox { get; set; }
    }

    public static class Application
    {
        // The folder that holds Music/ and Jingles/; the host sets it.
        public static string dataPath { get; set; }
    }
}
