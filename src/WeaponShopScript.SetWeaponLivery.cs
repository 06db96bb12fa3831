/*
 * Turns each active camouflage component on a weapon into SetLivery calls that name a weapon and a
 * component as strings. SetWeaponLivery reads the weapon's Components collection through the GTA
 * scripting API and tests a fixed list of numeric component hashes one by one. For each hash whose
 * component reports Active, it passes the matching weapon name and component name to SetLivery,
 * another member of the partial WeaponShopScript class. The method keeps no state between calls
 * and reads no fields. Its only input is the weapon passed in, and its only effect is whatever the
 * SetLivery calls do.
 */
using GTA;

namespace CalveTix;

public partial class WeaponShopScript : GTA.Script
{
	/// <summary>
	/// The method is static and uses its parameter only to index Components. There is no null
	/// check, so a null weapon throws NullReferenceException at the first lookup, before any
	/// SetLivery call. Every test below is a separate if rather than an else-if chain, so all
	/// matching entries fire in source order. For example, if components 937772107 and 1401650071
	/// are both Active, SetLivery runs for CAMO_02 and then for CAMO_03, and neither call cancels
	/// the other inside this method.
	/// </summary>
	public static void SetWeaponLivery(Weapon Weapon)
	{
		// A negative literal sits inside unchecked so the constant conversion compiles when the
		// enum's underlying type cannot hold negative values. The 32-bit pattern is kept, so
		// -1860492113 is looked up as the same bits the game uses, not as an error or a clamped
		// value. Dropping unchecked on any of these negative casts turns the file into a compile
		// error rather than a runtime fault.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1860492113))].Active)
		{
			// The tested hash and the component name passed here are linked only by their position
			// in the code. Nothing computes one from the other. If a hash or a name is edited
			// alone, the check still runs but triggers a different livery than its neighbours
			// suggest.
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO");
		}
		// Some positive hashes carry an L suffix and others have none. Both are in-range constants
		// converted explicitly to the enum, so the suffix does not change which component is
		// looked up. New entries may use either form.
		if (Weapon.Components[(WeaponComponentHash)937772107L].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)1401650071].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_03");
		}
		if (Weapon.Components[(WeaponComponentHash)628662130L].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-985047251))].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-812944463))].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1447352303))].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-60338860))].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)2088750491L].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_09");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1513913454))].Active)
		{
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1179558480))].Active)
		{
			// Each rifle-style group has the same shape: a base CAMO entry, numbered entries 02
			// through 10, then IND_01 last. Keeping that shape when adding a weapon lets each
			// group be checked against the others line by line.
			SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_IND_01");
		}
		// Nothing here compares the passed weapon with the group's weapon name. Bullpup tests run
		// even when the caller passes some other weapon. Whether a bullpup call happens depends
		// only on what Components reports for these hashes on the given weapon.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1371515465))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1190793877))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_02");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1497085720))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1803148180))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1975971886))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_05");
		}
		if (Weapon.Components[(WeaponComponentHash)36929477L].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-268444834))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-574769446))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_08");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-882699739))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_09");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1468181474))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-974541230))].Active)
		{
			SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_IND_01");
		}
		// The carbine group repeats the same eleven-entry pattern. Each block passes
		// WEAPON_CARBINERIFLE_MK2 together with one component name.
		if (Weapon.Components[(WeaponComponentHash)1272803094L].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)1080719624L].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)792221348L].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-452181427))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-746774737))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-2044296061))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-199171978))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1428075016))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_08");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1735153315))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)1796459838L].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-631911105))].Active)
		{
			SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_IND_01");
		}
		// The combat machine gun group follows the same layout. Its weapon string is
		// WEAPON_COMBATMG_MK2 in every block, so a search for that string finds the whole group.
		if (Weapon.Components[(WeaponComponentHash)1249283253].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-857707587))].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_02");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1097543898))].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_03");
		}
		if (Weapon.Components[(WeaponComponentHash)1980349969].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_04");
		}
		if (Weapon.Components[(WeaponComponentHash)1219453777L].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1853459190))].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-2074781016))].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_07");
		}
		if (Weapon.Components[(WeaponComponentHash)457967755L].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)235171324].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)42685294].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-687617715))].Active)
		{
			SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_IND_01");
		}
		// Heavy sniper blocks do not follow the usual sequence: the third entry passes CAMO_08
		// and the fourth CAMO_03. A maintainer extending or renumbering this group should compare
		// each hash with its name and not rely on the usual pattern.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-130843390))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-977347227))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_02");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1096495395))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_08");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-378461067))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_03");
		}
		if (Weapon.Components[(WeaponComponentHash)329939175].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_04");
		}
		if (Weapon.Components[(WeaponComponentHash)643374672].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_05");
		}
		if (Weapon.Components[(WeaponComponentHash)807875052].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1401804168))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-847811454))].Active)
		{
			// From CAMO_09 onward the heavy sniper group is back in the usual order. The only
			// out-of-sequence names are the ones in the earlier blocks of this group.
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_09");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1413108537))].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_10");
		}
		if (Weapon.Components[(WeaponComponentHash)1815270123].Active)
		{
			SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_IND_01");
		}
		// The marksman rifle group returns to the plain pattern, with one SetLivery call per
		// active component. CAMO comes first and IND_01 last.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1869284448))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)1931539634].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)1624199183].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-26834113))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-210406055))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_05");
		}
		if (Weapon.Components[(WeaponComponentHash)423313640].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_06");
		}
		if (Weapon.Components[(WeaponComponentHash)276639596].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-991356863))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_08");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1682848301))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)996213771].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1214048550))].Active)
		{
			SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_IND_01");
		}
		// Pistol entries differ from the rifle groups. One active hash gives two SetLivery calls,
		// both naming WEAPON_PISTOL_MK2: the _SLIDE component first, then the body component. No
		// separate slide hash is tested for this weapon. For example, an Active 1550611612 gives
		// CAMO_SLIDE, then CAMO.
		if (Weapon.Components[(WeaponComponentHash)1550611612].Active)
		{
			// Every pistol block puts the slide call before the body call. New pistol entries
			// should keep that order so each block matches its neighbours.
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_SLIDE");
			// The body name is the _SLIDE name with the suffix removed. Both strings must change
			// together if a pistol entry is renumbered.
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)368550800].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02");
		}
		// As in the other pistol blocks, a single test drives both calls. If this hash is not
		// Active, neither the slide name nor the body name is passed.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1769069349))].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03");
		}
		if (Weapon.Components[(WeaponComponentHash)24902297].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-228041614))].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-584961562))].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1153175946))].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07");
		}
		if (Weapon.Components[(WeaponComponentHash)1301287696].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)1597093459].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)1769871776].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10_SLIDE");
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1827882671))].Active)
		{
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01_SLIDE");
			// IND_01 also gets the slide and body pair. The pistol group has no single-call entry.
			SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01");
		}
		// The pump shotgun group goes back to one call per active component and uses the usual
		// CAMO to IND_01 order.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-474112444))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)387223451].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)617753366].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-222378256))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_04");
		}
		if (Weapon.Components[(WeaponComponentHash)8741501].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-601286203))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-511433605))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-655387818))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_08");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-282476598))].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)1739501925].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_10");
		}
		if (Weapon.Components[(WeaponComponentHash)1178671645].Active)
		{
			SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01");
		}
		// The revolver group has the same single-call layout. Most of its hashes are positive, but
		// the base and IND_01 hashes need the unchecked form.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1069552225))].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)11918884].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)176157112].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-220052855))].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_04");
		}
		if (Weapon.Components[(WeaponComponentHash)288456487].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_05");
		}
		if (Weapon.Components[(WeaponComponentHash)398658626].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_06");
		}
		if (Weapon.Components[(WeaponComponentHash)628697006].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_07");
		}
		if (Weapon.Components[(WeaponComponentHash)925911836].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)1222307441].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)552442715].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-648943513))].Active)
		{
			SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_IND_01");
		}
		// The SMG group also makes one call per hash. Its weapon string is WEAPON_SMG_MK2, which
		// differs from WEAPON_SNSPISTOL_MK2 below, so the two groups stay separate.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-996700057))].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)940943685].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)1263226800L].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-328035840))].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_04");
		}
		if (Weapon.Components[(WeaponComponentHash)1224100642L].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_05");
		}
		if (Weapon.Components[(WeaponComponentHash)899228776].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_06");
		}
		if (Weapon.Components[(WeaponComponentHash)616006309].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1561952511))].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)572063080].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)1170588613].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_10");
		}
		if (Weapon.Components[(WeaponComponentHash)966612367].Active)
		{
			SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_IND_01");
		}
		// Unlike the full-size pistol, each SNS pistol body finish and slide finish has its own
		// hash and its own test. Each test makes exactly one call. The entries alternate body,
		// slide, body, slide. If both hashes of a pair are Active, the body call comes first and
		// the slide call follows, in the listed order.
		if (Weapon.Components[(WeaponComponentHash)259780317].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO");
		}
		// This hash is separate from the body hash just above. A weapon can report this slide
		// component Active without the body one, and then only the _SLIDE name is passed.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-403805974))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_SLIDE");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1973342474))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)691432737].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)1996130345].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03");
		}
		if (Weapon.Components[(WeaponComponentHash)987648331].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03_SLIDE");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1455657812))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-431680535))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04_SLIDE");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1668263084))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-847582310))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)1308243489].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-92592218))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)1122574335].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-494548326))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)1420313469].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)730876697].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)109848390].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09");
		}
		if (Weapon.Components[(WeaponComponentHash)583159708].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)593945703].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1928503603))].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10_SLIDE");
		}
		if (Weapon.Components[(WeaponComponentHash)1142457062].Active)
		{
			// The last SNS body entry. Its slide counterpart follows as a separate test, keeping
			// the same alternating pattern to the end of the group.
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01");
		}
		// The final SNS slide entry ends the alternating pairs. Every SNS body name has exactly
		// one matching _SLIDE test after it.
		if (Weapon.Components[(WeaponComponentHash)520557834].Active)
		{
			SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01_SLIDE");
		}
		// The special carbine group, the last in the method, uses the single-call pattern from
		// base CAMO through IND_01.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-737430213))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO");
		}
		if (Weapon.Components[(WeaponComponentHash)1125852043].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_02");
		}
		if (Weapon.Components[(WeaponComponentHash)886015732].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_03");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1262287139))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_04");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-295208411))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_05");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-544154504))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_06");
		}
		if (Weapon.Components[(WeaponComponentHash)172765678].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_07");
		}
		// A large negative hash like -1982877449 still fits in 32 bits. The unchecked cast keeps
		// it as is, the same as the smaller negative values.
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1982877449))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_08");
		}
		if (Weapon.Components[(WeaponComponentHash)2072122460].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_09");
		}
		if (Weapon.Components[unchecked((WeaponComponentHash)(-1986220171))].Active)
		{
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_10");
		}
		if (Weapon.Components[(WeaponComponentHash)1377355801].Active)
		{
			// This is the last check. The method returns void and reports neither how many
			// components matched nor whether any did. If a weapon has none of the listed
			// components Active, the method returns without calling SetLivery at all.
			SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_IND_01");
		}
	}
}
