/*
 * Applies a numeric livery by scanning a fixed table of component keys. For each key whose
 * component reports Active on the given Weapon, it hashes a matching component name at runtime and
 * passes that hash, Gun and Livery to the native at 0x5DA825A85D0EA6E6. All 143 checks are
 * independent if statements with no else and no early return, so every check runs on each call,
 * and several can fire in one pass in file order. The method keeps no state of its own and returns
 * the Livery it received, unchanged.
 */
using GTA;
using GTA.Native;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Livery is never range-checked, clamped or altered: whatever int arrives is forwarded to
        /// each native call and returned as is, so a caller passing 0 or a negative number gets
        /// that same value back. The Weapon argument is only read for component state and is never
        /// passed to the native, whose first argument is always Gun. Because the method is static,
        /// Gun must be reachable without an instance, so Gun cannot become an instance member
        /// unless this method stops being static.
        /// </summary>
        public static int SetWeaponObjectLivery(Weapon Weapon, int Livery)
        {
            // Each check indexes Weapon.Components with a WeaponComponentHash built from an int
            // constant, and only an Active result leads to a native call. The unchecked wrapper is
            // needed for negative constants because this library's WeaponComponentHash has an
            // unsigned underlying type, and a constant conversion of a negative value to it is
            // otherwise a compile error. The bit pattern is kept, so -1860492113 becomes
            // 2434475183, which is 4294967296 − 1860492113.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1860492113))].Active)
            {
                // The component hash given to the native is recomputed from the name string
                // through GET_HASH_KEY each time this branch runs, instead of reusing the key
                // tested above. The tested key and the named component are therefore tied together
                // only by sitting in the same block, so changing one of them means changing the
                // other as well. Arguments go to the native in the order Gun, name hash, Livery.
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO"), Livery);
            }
            // Positive constants need no unchecked block because they fit both int and the
            // unsigned underlying type, so 937772107 converts to the same numeric value.
            if (Weapon.Components[(WeaponComponentHash)937772107].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_02"), Livery);
            }
            // Checks are not chained with else, so this block runs its test even when an earlier
            // block in the group already fired.
            if (Weapon.Components[(WeaponComponentHash)1401650071].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)628662130].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_04"), Livery);
            }
            // Another negative key. -985047251 is stored as 3309920045, the same 32 bits read as
            // unsigned, which is why it goes through unchecked while its neighbours do not.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-985047251))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_05"), Livery);
            }
            // -812944463 maps to 3482022833 under the same unchecked conversion, so the sign only
            // reflects how the constant is written in int form.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-812944463))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1447352303))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_07"), Livery);
            }
            // -60338860 becomes 4234628436 under unchecked, close to the top of the unsigned range
            // because the negative value is small in magnitude.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-60338860))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_08"), Livery);
            }
            // 2088750491 is below int.MaxValue, 2147483647, so it can be written as a plain
            // positive cast without unchecked.
            if (Weapon.Components[(WeaponComponentHash)2088750491].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1513913454))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_10"), Livery);
            }
            // Each group of this kind ends with its _IND_01 entry. The full run is the bare _CAMO
            // name, then _02 through _10, then _IND_01, which makes eleven keys per group.
            // Position carries no meaning to the code, so where a new entry goes only changes the
            // order of native calls.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1179558480))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_ASSAULTRIFLE_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_BULLPUPRIFLE_MK2 group begins with the same eleven-key layout. Nothing
            // here stops keys from different groups being active together, and each active key
            // adds one GET_HASH_KEY call and one native call to the pass.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1371515465))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1190793877))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1497085720))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1803148180))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1975971886))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_05"), Livery);
            }
            // 36929477 is a small positive key and is cast directly like the other non-negative
            // constants.
            if (Weapon.Components[(WeaponComponentHash)36929477].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-268444834))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-574769446))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-882699739))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1468181474))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_10"), Livery);
            }
            // This is the last bullpup entry. Its negative key -974541230 is held as 3320426066
            // after the unchecked conversion.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-974541230))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_BULLPUPRIFLE_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_CARBINERIFLE_MK2 group follows the same order, from the bare name
            // through _10 and then _IND_01, each with its own key constant.
            if (Weapon.Components[(WeaponComponentHash)1272803094].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1080719624].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)792221348].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-452181427))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-746774737))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_05"), Livery);
            }
            // -2044296061 is near int.MinValue. As unsigned it is 2250671235, just above 2^31,
            // because the top bit is set.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-2044296061))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-199171978))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1428075016))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1735153315))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1796459838].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-631911105))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_CARBINERIFLE_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_COMBATMG_MK2 group starts here. Its keys mix positive and negative
            // constants, and only the negative ones need unchecked.
            if (Weapon.Components[(WeaponComponentHash)1249283253].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-857707587))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1097543898))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1980349969].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1219453777].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1853459190))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-2074781016))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)457967755].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)235171324].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_09"), Livery);
            }
            // 42685294 is one of the smallest positive keys in the table, and its size makes no
            // difference to how it is cast or tested.
            if (Weapon.Components[(WeaponComponentHash)42685294].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-687617715))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_COMBATMG_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_HEAVYSNIPER_MK2 group starts here. Unlike the groups above, its
            // entries are not in numeric name order.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-130843390))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-977347227))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_02"), Livery);
            }
            // The _08 entry is checked between _02 and _03 instead of after _07. Each check stands
            // alone, so this only moves the point in the pass where its native call happens when
            // its key is active. It does not change which calls are made.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1096495395))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-378461067))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)329939175].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)643374672].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)807875052].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1401804168))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_07"), Livery);
            }
            // _09 follows _07 directly, because _08 was already handled earlier in this group.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-847811454))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1413108537))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1815270123].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_HEAVYSNIPER_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_MARKSMANRIFLE_MK2 group begins, back in the usual order from the bare
            // name through _10 and then _IND_01.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1869284448))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1931539634].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1624199183].Active)
            {
                
                    // The extra indentation on this call does not change behaviour. It is the same
                    // single native call as in the other blocks.
                    Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_03"), Livery); 
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-26834113))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-210406055))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)423313640].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)276639596].Active)
            {
                // This marksman block behaves like its neighbours, so any edit to it should keep
                // the key and the name string paired.
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_07"), Livery); 
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-991356863))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1682848301))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)996213771].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_10"), Livery);
            }
            // -1214048550 closes the marksman group and converts to 3080918746 under unchecked.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1214048550))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_MARKSMANRIFLE_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_PISTOL_MK2 entries differ from the rest: one active key triggers two
            // native calls, one for the _SLIDE name and one for the bare name, both with the same
            // Livery. If exactly one key from this group is active, the pass makes two
            // GET_HASH_KEY calls and two native calls for it.
            if (Weapon.Components[(WeaponComponentHash)1550611612].Active)
            {
                // The _SLIDE name is sent before the body name. Both calls use the same Gun and
                // Livery, so after the pair finishes both named components have received the same
                // value.
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO"), Livery);
            }
            // Each pistol entry keeps the same two-call shape with the suffix inserted before
            // _SLIDE, such as _02 and then _02_SLIDE. A new entry here needs both calls to keep
            // the slide and body in step.
            if (Weapon.Components[(WeaponComponentHash)368550800].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_02_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_02"), Livery);
            }
            // -1769069349 as unsigned is 2525897947. It is still a single key that drives both
            // calls in this block.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1769069349))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_03_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)24902297].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_04_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-228041614))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_05_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-584961562))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_06_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1153175946))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_07_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1301287696].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_08_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1597093459].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_09_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1769871776].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_10_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_10"), Livery);
            }
            // _IND_01 ends the pistol group and, like the other pistol entries, sends
            // _IND_01_SLIDE first and then _IND_01.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1827882671))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_IND_01_SLIDE"), Livery);
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PISTOL_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_PUMPSHOTGUN_MK2 group goes back to one native call per key, with the
            // usual eleven entries.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-474112444))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)387223451].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)617753366].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-222378256))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_04"), Livery);
            }
            // 8741501 is the smallest key in this group. A small value needs no special handling
            // before the cast.
            if (Weapon.Components[(WeaponComponentHash)8741501].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-601286203))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-511433605))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-655387818))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-282476598))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1739501925].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1178671645].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_REVOLVER_MK2 group starts here, with eleven single-call entries in
            // name order.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1069552225))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO"), Livery);
            }
            // 11918884 is another small positive key and is cast directly.
            if (Weapon.Components[(WeaponComponentHash)11918884].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)176157112].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_03"), Livery);
            }
            // The opening brace sits on the if line here, but the body and behaviour match the
            // other blocks.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-220052855))].Active) {

                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)288456487].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)398658626].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)628697006].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)925911836].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1222307441].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)552442715].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-648943513))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_REVOLVER_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_SMG_MK2 group starts here. Most of its keys are positive, so only
            // three of the eleven checks use unchecked.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-996700057))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)940943685].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1263226800].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-328035840))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1224100642].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)899228776].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)616006309].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_07"), Livery);
            }
            // -1561952511 becomes 2733014785 as unsigned, which is why this SMG key needs
            // unchecked.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1561952511))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)572063080].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1170588613].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)966612367].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SMG_MK2_CAMO_IND_01"), Livery);
            }
            // The COMPONENT_SNSPISTOL_MK2 group gives the body and the slide separate keys and
            // separate checks, so the group has 22 entries instead of 11. Each active key sends
            // only its own name, unlike the pistol group above, where one key sends both names.
            if (Weapon.Components[(WeaponComponentHash)259780317].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO"), Livery);
            }
            // The _SLIDE entry is tested with its own key, -403805974, which is 3891161322 as
            // unsigned. The slide therefore receives Livery only when this key is active, whatever
            // the state of the body key above.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-403805974))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_SLIDE"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1973342474))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_02"), Livery);
            }
            // Body and slide entries alternate through the group: _02 and then _02_SLIDE,
            // continuing up to _10 and _10_SLIDE. If both keys of a pair are active, the body call
            // comes first.
            if (Weapon.Components[(WeaponComponentHash)691432737].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_02_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1996130345].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)987648331].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_03_SLIDE"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1455657812))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-431680535))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_04_SLIDE"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1668263084))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-847582310))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_05_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1308243489].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_06"), Livery);
            }
            // -92592218 converts to 4202375078. This slide key is small in magnitude but negative,
            // so it still needs the unchecked wrapper.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-92592218))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_06_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1122574335].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-494548326))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_07_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1420313469].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)730876697].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_08_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)109848390].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_09"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)583159708].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_09_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)593945703].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_10"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1928503603))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_10_SLIDE"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1142457062].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01"), Livery);
            }
            // _IND_01_SLIDE is the last SNS entry, and its key 520557834 is positive.
            if (Weapon.Components[(WeaponComponentHash)520557834].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01_SLIDE"), Livery);
            }
            // The COMPONENT_SPECIALCARBINE_MK2 group is the final eleven-key run in the table,
            // following the same order and one call per key.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-737430213))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)1125852043].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_02"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)886015732].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_03"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1262287139))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_04"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-295208411))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_05"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-544154504))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_06"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)172765678].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_07"), Livery);
            }
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1982877449))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_08"), Livery);
            }
            if (Weapon.Components[(WeaponComponentHash)2072122460].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_09"), Livery);
            }
            // -1986220171 converts to 2308747125. This is the _10 key of the final group.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1986220171))].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_10"), Livery);
            }
            // This is the last check in the table. Once it is evaluated, all 143 tests have run,
            // whatever earlier blocks did.
            if (Weapon.Components[(WeaponComponentHash)1377355801].Active)
            {
                Function.Call((Hash)0x5DA825A85D0EA6E6, Gun, Function.Call<int>(Hash.GET_HASH_KEY, "COMPONENT_SPECIALCARBINE_MK2_CAMO_IND_01"), Livery);
            }
            // Livery is returned unchanged even if no key was active and no native call ran, so
            // the return value never tells the caller whether anything was applied.
            return Livery;
        }
    }
}
