// Stand-in for the game engine's math types (namespace UnityEngine), not the engine. The
// arithmetic is handed on to System.Numerics. Axes as the engine has them: y up, z forward,
// x right; Euler angles in degrees, applied z first, then x, then y.
using System;
using Numerics = System.Numerics;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        internal Vector3(Numerics.Vector3 v) : this(v.X, v.Y, v.Z) { }
        internal Numerics.Vector3 value => new Numerics.Vector3(x, y, z);

        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 forward => new Vector3(0, 0, 1);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.value + b.value);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.value - b.value);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.value);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.value * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.value / d);

        // A zero vector stays zero.
        public Vector3 normalized => value == Numerics.Vector3.Zero ? this : new Vector3(Numerics.Vector3.Normalize(value));

        public static float Distance(Vector3 a, Vector3 b) => Numerics.Vector3.Distance(a.value, b.value);
        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(Numerics.Vector3.Cross(a.value, b.value));
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) =>
            new Vector3(Numerics.Vector3.Lerp(a.value, b.value, Mathf.Clamp(t, 0, 1)));
    }

    public struct Quaternion
    {
        internal Numerics.Quaternion value;

        internal Quaternion(Numerics.Quaternion value) { this.value = value; }

        public static Quaternion identity => new Quaternion(Numerics.Quaternion.Identity);

        // z first, then x, then y: the order of yaw, pitch and roll in System.Numerics.
        public static Quaternion Euler(float x, float y, float z) =>
            new Quaternion(Numerics.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));

        // Turns +z to face forward and keeps y up; a zero vector gives identity.
        public static Quaternion LookRotation(Vector3 forward)
        {
            if (forward.value == Numerics.Vector3.Zero) return identity;
            var f = forward.normalized;
            return Euler(MathF.Asin(Mathf.Clamp(-f.y, -1, 1)) * Mathf.Rad2Deg, MathF.Atan2(f.x, f.z) * Mathf.Rad2Deg, 0);
        }

        public static Quaternion Lerp(Quaternion a, Quaternion b, float t) =>
            new Quaternion(Numerics.Quaternion.Lerp(a.value, b.value, Mathf.Clamp(t, 0, 1)));

        public static Vector3 operator *(Quaternion rotation, Vector3 point) =>
            new Vector3(Numerics.Vector3.Transform(point.value, rotation.value));

        // Read back from the turned axes; each angle in 0..360. Straight up or down, y takes the
        // whole turn about the vertical and z is 0.
        public Vector3 eulerAngles
        {
            get
            {
                Vector3 f = this * Vector3.forward, r = this * Vector3.right, u = this * Vector3.up;
                float x = MathF.Asin(Mathf.Clamp(-f.y, -1, 1));
                bool straight = MathF.Abs(f.y) > 0.9999f;
                float y = straight ? MathF.Atan2(-r.z, r.x) : MathF.Atan2(f.x, f.z);
                float z = straight ? 0 : MathF.Atan2(r.y, u.y);
                return new Vector3(Degrees(x), Degrees(y), Degrees(z));
            }
        }

        // Asin and Atan2 give -180..180 degrees.
        static float Degrees(float radians) => (radians * Mathf.Rad2Deg + 360) % 360;
    }

    public static class Mathf
    {
        internal const float Deg2Rad = MathF.PI / 180, Rad2Deg = 180 / MathF.PI;

        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
        public static float Min(float a, float b) => MathF.Min(a, b);
    }

    public struct Rect
    {
        public Rect(float x, float y, float width, float height) { }
    }
}
