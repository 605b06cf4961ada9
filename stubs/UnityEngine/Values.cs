// Plain stand-in for the Unity engine: value types and maths.
using System;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// Unity's Color also has an alpha field a; this stub has only r, g and b.
    /// </summary>
    public struct Color
    {
        public float r;
        public float g;
        public float b;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
        }

        public static Color white => new Color(1, 1, 1);
        public static Color red => new Color(1, 0, 0);
        public static Color green => new Color(0, 1, 0);
        public static Color blue => new Color(0, 0, 1);
        public static Color black => new Color(0, 0, 0);
        public static Color yellow => new Color(1, 0.92156863f, 0.015686275f);
    }

    public static class Mathf
    {
        public static float Round(float f) => (float)Math.Round(f);

        public static float Abs(float f) => Math.Abs(f);

        public static float Min(float a, float b) => a < b ? a : b;

        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;

        public static float SmoothStep(float from, float to, float t)
        {
            t = Clamp(t, 0, 1);
            t = t * t * (3 - 2 * t);
            return to * t + from * (1 - t);
        }

        public static float PingPong(float t, float length)
        {
            float cycle = t % (2 * length);
            if (cycle < 0)
                cycle += 2 * length;
            return length - Math.Abs(cycle - length);
        }
    }
}
