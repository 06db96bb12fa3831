// Stand-in for the script host's Vector2 (ScriptHookVDotNet v3).
namespace GTA.Math
{
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
