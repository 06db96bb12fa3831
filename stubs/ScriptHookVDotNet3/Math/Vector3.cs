// Stand-in for the script host's Vector3 (ScriptHookVDotNet v3).
using System;

namespace GTA.Math
{
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public float Length() => (float)System.Math.Sqrt(X * X + Y * Y + Z * Z);

        public float DistanceTo(Vector3 position) => (position - this).Length();

        public static Vector3 operator +(Vector3 left, Vector3 right) => new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);

        public static Vector3 operator -(Vector3 left, Vector3 right) => new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);

        public override string ToString() => FormattableString.Invariant($"X:{X:0.###} Y:{Y:0.###} Z:{Z:0.###}");
    }
}
