// Stand-in for the script host's Control enum: the game's input indices of the controls that
// this project's files, the host example and the tests name.
namespace GTA
{
    public enum Control
    {
        LookLeftRight = 1,
        LookUpDown = 2,
        Attack = 24,
        Phone = 27,
        SelectWeapon = 37,
        Context = 51,
        SelectWeaponUnarmed = 157,
        SelectWeaponMelee = 158,
        PhoneUp = 172,
        FrontendDown = 187,
        FrontendUp = 188,
        FrontendLeft = 189,
        FrontendRight = 190,
        FrontendAccept = 201,
        FrontendCancel = 202,
    }
}
