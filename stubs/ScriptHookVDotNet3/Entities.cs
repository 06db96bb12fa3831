// Stand-in for the script host's entities (ScriptHookVDotNet v3): the player's ped and the props
// that scripts create, kept in memory with what scripts set on them.
using System;
using System.Collections.Generic;
using GTA.Math;

namespace GTA
{
    public abstract class Entity
    {
        static int nextHandle = 1;
        internal static readonly Dictionary<int, Entity> All = new Dictionary<int, Entity>();

        Vector3 position;
        bool deleted;

        protected Entity(Model model, Vector3 position)
        {
            Handle = nextHandle++;
            All[Handle] = this;
            Model = model;
            this.position = position;
        }

        public int Handle { get; }

        public Model Model { get; internal set; }

        /// <summary>An attached entity sits at its offset from the entity it is attached to.</summary>
        public Vector3 Position
        {
            get => AttachedTo != null ? AttachedTo.GetOffsetPosition(AttachOffset) : position;
            set => position = value;
        }

        Vector3 rotation;

        /// <summary>An attached entity turns with the entity it is attached to.</summary>
        public Vector3 Rotation
        {
            get => AttachedTo != null ? AttachedTo.Rotation + AttachRotation : rotation;
            set => rotation = value;
        }

        public float Heading
        {
            get => Rotation.Z;
            set => Rotation = new Vector3(Rotation.X, Rotation.Y, value);
        }

        public int Opacity { get; set; } = 255;

        public bool IsVisible { get; set; } = true;

        public bool IsPositionFrozen { get; set; }

        public bool IsCollisionEnabled { get; set; } = true;

        public Entity AttachedTo { get; internal set; }

        public Vector3 AttachOffset { get; internal set; }

        public Vector3 AttachRotation { get; internal set; }

        public bool Exists() => !deleted;

        public void Delete()
        {
            deleted = true;
            All.Remove(Handle);
        }

        /// <summary>The world position of an offset in this entity's own axes.</summary>
        public Vector3 GetOffsetPosition(Vector3 offset) => Position + Rotate(offset, Rotation);

        internal static Vector3 Rotate(Vector3 v, Vector3 degrees)
        {
            double x = degrees.X * System.Math.PI / 180, y = degrees.Y * System.Math.PI / 180, z = degrees.Z * System.Math.PI / 180;
            double cx = System.Math.Cos(x), sx = System.Math.Sin(x), cy = System.Math.Cos(y), sy = System.Math.Sin(y), cz = System.Math.Cos(z), sz = System.Math.Sin(z);
            // Rotation matrix for yaw (Z), then pitch (X), then roll (Y).
            double[,] m =
            {
                { cz * cy - sz * sx * sy, -sz * cx, cz * sy + sz * sx * cy },
                { sz * cy + cz * sx * sy, cz * cx, sz * sy - cz * sx * cy },
                { -cx * sy, sx, cx * cy },
            };
            double[] r = new double[3], i = { v.X, v.Y, v.Z };
            for (int row = 0; row < 3; row++)
                for (int col = 0; col < 3; col++)
                    r[row] += m[row, col] * i[col];
            return new Vector3((float)r[0], (float)r[1], (float)r[2]);
        }
    }

    public sealed class Prop : Entity
    {
        internal Prop(Model model, Vector3 position) : base(model, position)
        {
        }

        /// <summary>For a weapon object: the model of the part it was made with (0 for none), its tint, the components fitted to it and their liveries.</summary>
        public int ComponentModel { get; internal set; }

        public int WeaponTint { get; internal set; }

        public List<uint> WeaponComponents { get; } = new List<uint>();

        public Dictionary<uint, int> WeaponLiveries { get; } = new Dictionary<uint, int>();
    }

    public sealed class PedBoneCollection
    {
        public PedBone this[Bone bone] => new PedBone((int)bone);
    }

    public sealed class PedBone
    {
        internal PedBone(int index) => Index = index;

        public int Index { get; }
    }

    public sealed partial class Ped : Entity
    {
        internal Ped(Model model) : base(model, default)
        {
            Weapons = new WeaponCollection(this);
        }

        public WeaponCollection Weapons { get; }

        public PedBoneCollection Bones { get; } = new PedBoneCollection();

        public int Health { get; set; } = 200;

        public int Armor { get; set; }

        public bool IsAlive => Health > 0;

        public bool IsSwimming => GameState.Swimming;

        public bool IsSwimmingUnderWater => GameState.Swimming;

        /// <summary>Seconds the ped can stay under water, as SET_PED_MAX_TIME_UNDERWATER last set it.</summary>
        public float MaxTimeUnderwater { get; internal set; } = -1;
    }
}
