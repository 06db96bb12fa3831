// Stand-in for the script host's World and cameras (ScriptHookVDotNet v3): props and
// cameras that scripts create are kept in memory with what scripts set on them.
using GTA.Math;

namespace GTA
{
    public static class World
    {
        /// <summary>The script camera that renders, or null for the gameplay camera.</summary>
        public static Camera RenderingCamera { get; set; }

        public static Prop CreateProp(Model model, Vector3 position, bool dynamic, bool placeOnGround) => new Prop(model, position);

        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround) =>
            new Prop(model, position) { Rotation = rotation };

        public static Camera CreateCamera(Vector3 position, Vector3 rotation, float fieldOfView) =>
            new Camera { Position = position, Rotation = rotation, FieldOfView = fieldOfView };
    }

    public sealed class Camera
    {
        bool deleted;

        public Vector3 Position { get; set; }

        public Vector3 Rotation { get; set; }

        public float FieldOfView { get; set; }

        public bool IsActive { get; set; }

        public float NearClip { get; set; }

        public float FarClip { get; set; }

        /// <summary>Points the camera at an entity; a camera move shows nothing.</summary>
        public void PointAt(Entity target, Vector3 offset = default)
        {
        }

        public bool Exists() => !deleted;

        public void Delete() => deleted = true;
    }

    public static class GameplayCamera
    {
        public static float FieldOfView { get; set; } = 50f;
    }

    public static class Audio
    {
        public static void SetAudioFlag(AudioFlags flag, bool toggle)
        {
        }
    }
}
