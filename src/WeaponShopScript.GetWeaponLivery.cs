/*
 * Maps whichever camo component is active on a weapon to an int by testing a fixed sequence of
 * WeaponComponentHash values. For each one found active, it asks GetLivery for a value using a
 * weapon-name string and a component-name string. GetWeaponLivery is static and reads only the
 * Components collection of its argument, so it keeps no state of its own between calls. Every
 * check is a separate if with no else, so all checks run on every call and a later active match
 * overwrites an earlier one. The result is 0 when no checked component is active.
 */
namespace CalveTix
{
    public partial class WeaponShopScript : GTA.Script
    {
        /// <summary>
        /// Returns the int from the last GetLivery call made for an active camo component of
        /// Weapon, or 0 if there was none. Weapon must not be null, because the first condition
        /// reads its Components property and a null argument throws NullReferenceException before
        /// any check runs. The method never asks which weapon Weapon is. It queries the hashes of
        /// all twelve weapon families, and the weapon-name string passed to GetLivery is written
        /// into each block rather than taken from the argument.
        /// </summary>
        public static int GetWeaponLivery(GTA.Weapon Weapon)

        {
            // 0 is the fall-back result and survives only if none of the 143 conditions below is
            // true. Callers receive the same value when nothing matched as when a matching
            // GetLivery call itself returned 0, so the returned number alone does not separate
            // those two cases.
            int number = 0;
            // Assault rifle Mk2 family, eleven checks in this order: the plain camo, then 02 to
            // 10, then IND_01. Each block pairs a WeaponComponentHash member in the condition with
            // a component-name string as GetLivery's second argument. The hash decides whether the
            // block runs, and the string decides what GetLivery is asked, so when an entry is
            // added or edited both halves must change together.
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoVarmint].Active)
            {
                // Worked case: with only AssaultrifleMk2CamoVarmint active, this is the one
                // assignment made in the whole method. The remaining 142 conditions are false and
                // leave number untouched, so the final return hands back exactly this GetLivery
                // result.
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO");
            }
            // Because this is a plain if rather than else if, the previous block's value does not
            // stop this check. If the plain camo and CAMO_02 were both reported active, both
            // GetLivery calls would run and this later one would supply number. Turning the chain
            // into else if, or returning at the first match, would reverse that precedence from
            // last-wins to first-wins.
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_05");
            }
            // From 06 onward the enum member names for this family contain Pixelated, while the
            // strings keep the plain numbered pattern COMPONENT_ASSAULTRIFLE_MK2_CAMO_06 and so
            // on. The member name and the string therefore do not share a spelling, and a new
            // entry has to be matched by number, not by copying the member name.
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoPixelatedVarmint06].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_10");
            }
            // IND_01 is tested last within each family. Among the assault rifle entries it
            // therefore takes precedence if it is reported active together with any numbered camo,
            // because its assignment comes after theirs.
            if (Weapon.Components[GTA.WeaponComponentHash.AssaultrifleMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_IND_01");
            }
            // Bullpup rifle Mk2 family, with the same eleven-step layout and Pixelated naming from
            // 06 as the assault rifle. Families are also ordered among themselves. An active
            // bullpup match replaces any assault rifle value already in number, and it is in turn
            // replaced by any later family's active match.
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoPixelatedVarmint06].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.BullpuprifleMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_IND_01");
            }
            // Carbine rifle Mk2 family. The enum members are spelled CarbineriflemK2 and must be
            // written exactly like that to compile. Here 06 still uses a Varmint06 member, and
            // Pixelated starts at 07, one step later than in the assault and bullpup families. The
            // string numbering stays 02 to 10 regardless.
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_10");
            }
            // Last carbine check. Like every IND_01 block it passes the _CAMO_IND_01 string, whose
            // suffix is IND_01 rather than a number, so code that builds these strings from an
            // index would need to treat it separately.
            if (Weapon.Components[GTA.WeaponComponentHash.CarbineriflemK2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_IND_01");
            }
            // Combat MG Mk2 family, eleven checks with Varmint members up to 06 and Pixelated from
            // 07, the same split as the carbine. The weapon-name string WEAPON_COMBATMG_MK2 is
            // repeated in every block of the family, so renaming it means editing all eleven
            // calls.
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.CombatmgMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_IND_01");
            }
            // Heavy sniper Mk2 family. Its order differs from the other families because CAMO_08
            // is tested right after CAMO_02 and before CAMO_03, and its member is a Varmint08 name
            // rather than a Pixelated one. If 08 and 03 were both active, the 03 block runs later
            // and its value is kept, whereas in every other family an active 08 would override 03.
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_02");
            }
            // This is the 08 check placed out of sequence. Moving it down to sit between 07 and 09
            // would change which value wins when 08 is active together with any of 03 to 07.
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint08].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoPixelatedVarmint06].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_07");
            }
            // 09 follows 07 directly because 08 was already tested near the top of this family.
            // The family still has eleven checks: the plain camo, 02 to 10, and IND_01.
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.HeavysniperMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_IND_01");
            }
            // Marksman rifle Mk2 family, eleven checks. Every numbered member here, 02 through 10,
            // uses a Varmint name and none uses Pixelated, so this family's member names line up
            // with the numbered strings more directly than in the families above.
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint07].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint08].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint09].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoVarmint10].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.MarksmanrifleMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_IND_01");
            }
            // Pistol Mk2 family. Each block makes two GetLivery calls in sequence: first the
            // _SLIDE component name, then the plain name. Both calls execute, but number keeps
            // only the second result, so the value returned for an active pistol camo comes from
            // the component name without _SLIDE. A single hash check drives both calls, so the
            // slide value has no condition of its own here.
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoVarmint].Active)
            {
                // The value stored here is overwritten on the next line before number is read
                // anywhere, so it never reaches the return statement.
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_SLIDE");
                // This value stands for the block. When PistolMk2CamoVarmint alone is active, the
                // method returns the result of GetLivery with WEAPON_PISTOL_MK2 and
                // COMPONENT_PISTOL_MK2_CAMO.
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO");
            }
            // Member casing in this family alternates between PistolMk2 and PistolmK2, for example
            // on 02, 05, 06 and 08. Each name must be written exactly as declared in
            // WeaponComponentHash, and the string argument is unaffected by that casing.
            if (Weapon.Components[GTA.WeaponComponentHash.PistolmK2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolmK2CamoPixelatedVarmint05].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolmK2CamoPixelatedVarmint06].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolmK2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10");
            }
            // The IND_01 member for the pistol is named PistolMk2CamoIndependenceVarmint01, unlike
            // the Independence01 names used by most other families. The two calls still follow the
            // family pattern: the slide first, then the body, with the body result kept.
            if (Weapon.Components[GTA.WeaponComponentHash.PistolMk2CamoIndependenceVarmint01].Active)
            {
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01_SLIDE");
                number = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01");
            }
            // Pump shotgun Mk2 family, eleven single-call checks with Varmint members up to 06 and
            // Pixelated from 07. A match here overwrites any value left by the pistol block above
            // it.
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.PumpshotgunMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01");
            }
            // Revolver Mk2 family, the same eleven-check layout and naming split as the pump
            // shotgun. Each block passes WEAPON_REVOLVER_MK2 with its matching
            // COMPONENT_REVOLVER_MK2 string.
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.RevolverMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_IND_01");
            }
            // SMG Mk2 family, eleven checks in the standard order. Only one GetLivery call is made
            // per block, so whatever it returns is what number holds until a later active check
            // replaces it.
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SmgMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_IND_01");
            }
            // SNS pistol Mk2 family. Unlike the pistol family, each slide variant has its own hash
            // member and its own block. Every camo therefore gets two checks, the body first and
            // then _SLIDE, for 22 checks in all. If a body camo and its slide are both active, the
            // slide block runs second and supplies number, and the two values are never combined.
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmintSlide].Active)
            {
                // Worked case: with SnspistolMk2CamoVarmint and SnspistolMk2CamoVarmintSlide both
                // active and nothing else, number is first set by the plain CAMO call and then
                // replaced here. The method returns the _SLIDE result.
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoVarmint02Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmint03Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoVarmint04Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04_SLIDE");
            }
            // From 05 the members switch to Pixelated names, again with mixed Snspistol and
            // SnspistolmK2 casing, for example on 02, 05, 07 and 10. Body and slide members differ
            // only by the Slide suffix, which the string mirrors as _SLIDE.
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint05].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint05Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint06].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint06Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint07Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint08Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoPixelatedVarmint09Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolmK2CamoPixelatedVarmint10Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10_SLIDE");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoIndependence01].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01");
            }
            // The final SNS check is the IND_01 slide. Within this family it wins over every other
            // active SNS camo, body or slide, because it is assigned last.
            if (Weapon.Components[GTA.WeaponComponentHash.SnspistolMk2CamoIndependence01Slide].Active)
            {
                number = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01_SLIDE");
            }
            // Special carbine Mk2 family, the last one tested. Its members are spelled
            // SpecialcarbinemK2, with Varmint up to 06 and Pixelated from 07. Since nothing
            // follows it, an active special carbine camo always determines the returned value
            // regardless of any earlier match.
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint02].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_02");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint03].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_03");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint04].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_04");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint05].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_05");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoVarmint06].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_06");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoPixelatedVarmint07].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_07");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoPixelatedVarmint08].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_08");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoPixelatedVarmint09].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_09");
            }
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoPixelatedVarmint10].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_10");
            }
            // The IND_01 member here is SpecialcarbinemK2CamoIndependenceVarmint01, matching the
            // pistol's IndependenceVarmint naming rather than Independence01. This is the very
            // last assignment in the method, so if it is active its result is what gets returned.
            if (Weapon.Components[GTA.WeaponComponentHash.SpecialcarbinemK2CamoIndependenceVarmint01].Active)
            {
                number = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_IND_01");
            }

            // Returns the last value assigned. For example, with only PumpshotgunMk2CamoVarmint03
            // active, number was set once at that block, and all later checks left it alone
            // because none of their conditions held. With nothing active, the initial 0 is
            // returned.
            return number;
        }
    }
}
