// Stand-in for the Unity engine's value types (Vector3, Vector2, Quaternion, Color, Ray, RaycastHit, Touch, TouchPhase, ContactPoint, KeyCode,
// SystemLanguage); not Unity's code, only what the scripts call.
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 back => new Vector3(0, 0, -1);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector2
    {
        public float x, y;
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color Lerp(Color from, Color to, float t)
        {
            t = t < 0 ? 0 : t > 1 ? 1 : t;
            return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
        }

        // Unity's form, whatever the machine's culture: Tar compares these strings.
        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Transform transform;
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public enum TouchPhase
    {
        /// <summary>
        /// Ended is 1 here but 3 in Unity, where Moved and Stationary come between Began and Ended.
        /// </summary>
        Began, Ended
    }

    public struct ContactPoint
    {
        public Vector3 point;
    }

    public enum KeyCode
    {
        /// <summary>
        /// Numbered 0 to 4 here, while Unity's KeyCode uses character-based values such as 32 for
        /// Space and 27 for Escape.
        /// </summary>
        None, Space, Escape, E, Q
    }

    public enum SystemLanguage
    {
        English, Indonesian
    }
}
