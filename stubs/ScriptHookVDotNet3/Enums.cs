// Stand-in for the script host's model and weapon enums (ScriptHookVDotNet v3): the members that
// this project's files name, with the game's hash where a file pairs one with the name (weapons:
// WeaponShopScript.Enums.cs), else the one-at-a-time hash of the name (for a weapon, of WEAPON_NAME).
namespace GTA
{
    public enum PedHash : uint
    {
        Franklin = 0x44C24694,
        Michael = 0x55932F38,
        Trevor = 0x2737D5AC,
    }

    public enum VehicleHash : uint
    {
    }

    public enum VehicleWeaponHash : uint
    {
        AssaultRifle = 0x46408131,
        DualMinigun = 0x75768BF1,
        HomingRocket = 0xC2E55C81,
        MG = 0xB23A697F,
        MicroSMG = 0xABE85738,
        Minigun = 0x6A2A4A2A,
        Railgun = 0xCFDE93DD,
        Rocket = 0x2F9D95AA,
        Rotors = 0x99EF5CB9,
    }

    public enum Bone
    {
        IKHead = unchecked((int)0xAEF7FA49),
    }

    public enum AudioFlags
    {
        LoadMPData,
    }

    public enum WeaponHash : uint
    {
        APPistol = 584646201u,
        AssaultrifleMk2 = 961495388u,
        Bat = 2508868239u,
        BullpupRifleMk2 = 2228681469u,
        CarbineRifleMk2 = 4208062921u,
        CombatMGMk2 = 3686625920u,
        CombatPistol = 1593441988u,
        CombatShotgun = 94989220u,
        Grenade = 2481070269u,
        HeavySniper = 205991906u,
        HeavySniperMk2 = 177293209u,
        Knife = 2578778090u,
        MarksmanRifleMk2 = 1785463520u,
        MicroSMG = 324215364u,
        Molotov = 615608432u,
        PericoPistol = 1792218062u,
        PipeBomb = 3125143736u,
        PistolMk2 = 3219281620u,
        ProximityMine = 2874559379u,
        PumpShotgun = 487013001u,
        PumpShotgunMk2 = 1432025498u,
        RevolverMk2 = 3415619887u,
        SMGMk2 = 2024373456u,
        SmokeGrenade = 4256991824u,
        SNSPistolMk2 = 2285322324u,
        SpecialCarbine = 3231910285u,
        SpecialCarbineMk2 = 2526821735u,
        StickyBomb = 741814745u,
        Unarmed = 2725352035u,
        UnholyHellbringer = 1198256469u,
        UpNAtomizer = 2939590305u,
        Widowmaker = 3056410471u,
    }

    public enum WeaponTint
    {
    }
}
