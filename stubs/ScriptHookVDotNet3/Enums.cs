// Stand-in for the script host's model and weapon enums (ScriptHookVDotNet v3): the members that
// this project's files name, with the game's hash where a file pairs one with the name, else the
// one-at-a-time hash of the name.
namespace GTA
{
    public enum PedHash : uint
    {
        Michael = 0x55932F38,
    }

    public enum VehicleHash : uint
    {
    }

    public enum WeaponHash : uint
    {
        Unarmed = 2725352035u,
    }

    public enum WeaponTint
    {
    }
}
