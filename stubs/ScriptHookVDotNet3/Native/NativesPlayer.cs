// Stand-in for the game's natives on the player, entities, controls, the HUD and effects: each
// reads or changes the in-memory game state.
namespace GTA.Native
{
    static partial class Natives
    {
        static partial void Player()
        {
            table[Hash.PLAYER_PED_ID] = a => GameState.Player.Character;
            table[Hash.GET_HASH_KEY] = a => unchecked((int)GameState.Joaat((string)a[0]));
            // Ignores the coordinates and gives GameState.Interior wherever the point is, unlike
            // the game.
            table[Hash.GET_INTERIOR_AT_COORDS] = a => GameState.Interior;
            table[Hash.SET_PED_MAX_TIME_UNDERWATER] = a =>
            {
                Entity<Ped>(a[0]).MaxTimeUnderwater = Float(a[1]);
                return null;
            };
            table[Hash.DISABLE_CONTROL_ACTION] = a =>
            {
                GameState.Disabled.Add((Control)Int(a[1]));
                return null;
            };
            // Entity, entity attached to, bone, offset, rotation, then flags.
            table[Hash.ATTACH_ENTITY_TO_ENTITY] = a =>
            {
                // The bone, a[2], is ignored, unlike the game, which attaches at that bone of the
                // target.
                Entity entity = Entity<Entity>(a[0]);
                entity.AttachedTo = Entity<Entity>(a[1]);
                entity.AttachOffset = new Math.Vector3(Float(a[3]), Float(a[4]), Float(a[5]));
                entity.AttachRotation = new Math.Vector3(Float(a[6]), Float(a[7]), Float(a[8]));
                return null;
            };
            table[Hash.DISPLAY_HUD] = a =>
            {
                GameState.HudShown = Bool(a[0]);
                return null;
            };
            table[Hash.DISPLAY_RADAR] = a =>
            {
                GameState.RadarShown = Bool(a[0]);
                return null;
            };
            table[Hash.ANIMPOSTFX_PLAY] = a =>
            {
                GameState.PostEffects.Add((string)a[0]);
                return null;
            };
            table[Hash.ANIMPOSTFX_STOP_ALL] = a =>
            {
                GameState.PostEffects.Clear();
                return null;
            };
        }
    }
}
