// Stand-in for the script host's Control enum: the game's input indices of the controls that
// this project's files, the host example and the tests name.
namespace GTA
{
    public enum Control
    {
        SelectWeaponUnarmed = 157,
        SelectWeaponMelee = 158,
    }
}
