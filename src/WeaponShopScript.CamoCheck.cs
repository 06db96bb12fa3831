/*
 * Decides whether a given weapon has at least one component from a fixed list of hashes switched
 * on, and returns that as a single bool. CheckWeaponCamo is static, so callers need no script
 * instance to use it. It only reads from the Weapon it is given and never assigns to it. It runs
 * 143 hard-coded hash tests in sequence, each reading the Active flag through the weapon's
 * component collection, and all of them feed one local flag. No state outlives a call, and the
 * tests need no particular order, because a hit can only raise the flag, never clear it.
 */
using GTA;
using GTA.Math;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;
using System.Windows.Forms;

namespace CalveTix // LANNOVIK Mod Helper New
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Returns true when at least one of the listed component hashes reports Active on this
        /// weapon, and false otherwise, so the result is a logical OR of 143 independent tests. The
        /// tests share only the hasCamo flag and none returns early, so every lookup is performed
        /// on every call, even after a hit has already settled the answer. A null Weapon fails at
        /// the first Components access with a NullReferenceException rather than returning false.
        /// </summary>
        public static bool CheckWeaponCamo(GTA.Weapon Weapon)
        {
            // Starts false so that a weapon with none of the listed components active falls
            // through every test and returns false. Example: if all 143 lookups read Active as
            // false, nothing assigns this variable again, and the method returns false.
            bool hasCamo = false;

            // Each hash is written as a signed 32-bit literal. The unchecked cast lets a negative
            // constant be converted even when the enum's underlying type cannot represent it,
            // keeping the 32-bit pattern and dropping the sign. Read as unsigned, -1860492113 is
            // 4294967296 - 1860492113 = 2434475183.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1860492113))].Active)
            {
                // The flag is only ever set to true, never back to false, so a later test that
                // misses cannot undo an earlier hit. This is why the order of the blocks has no
                // effect on the returned value.
                hasCamo = true;
            }

            // Positive literals already fit the signed range, so they are cast directly without
            // unchecked. The two forms differ only in how the 32-bit value is written in source,
            // and each entry is still looked up the same way through the indexer.
            if (Weapon.Components[(WeaponComponentHash)937772107].Active)
            {
                hasCamo = true;
            }

            // Worked example: a weapon whose only active listed component is the one at 1401650071
            // reads false on the first two tests. This third test then sets hasCamo to true, and
            // the remaining 140 tests leave it true, so the method returns true.
            if (Weapon.Components[(WeaponComponentHash)1401650071].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)628662130].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-985047251))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-812944463))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1447352303))].Active)
            {
                hasCamo = true;
            }

            // Every test indexes Weapon.Components afresh with its own hash, so the work per call
            // grows linearly with the number of entries. Nothing here caches a lookup, either
            // between tests or between calls.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-60338860))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)2088750491].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1513913454))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1179558480))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1371515465))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1190793877))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1497085720))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1803148180))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1975971886))].Active)
            {
                hasCamo = true;
            }

            // Small magnitudes such as 36929477 are still full 32-bit values, and the cast leaves
            // the number unchanged. When editing the list, copy entries exactly as signed integers
            // so the bit pattern handed to the indexer stays the same.
            if (Weapon.Components[(WeaponComponentHash)36929477].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-268444834))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-574769446))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-882699739))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1468181474))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-974541230))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1272803094].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1080719624].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)792221348].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-452181427))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-746774737))].Active)
            {
                hasCamo = true;
            }

            // Values near the bottom of the signed range are handled the same way: -2044296061
            // read as unsigned is 4294967296 - 2044296061 = 2250671235. To add a hash known only
            // in unsigned form above 2147483647, subtract 4294967296 to get its signed equivalent
            // and wrap the cast in unchecked like the entries here.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-2044296061))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-199171978))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1428075016))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1735153315))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1796459838].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-631911105))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1249283253].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-857707587))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1097543898))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1980349969].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1219453777].Active)
            {
                hasCamo = true;
            }

            // Whether a hash that does not apply to this weapon reads as active depends on what
            // the Components indexer returns for it. The method itself makes no distinction and
            // treats any result whose Active is false as a miss.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1853459190))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-2074781016))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)457967755].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)235171324].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)42685294].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-687617715))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-130843390))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-977347227))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1096495395))].Active)
            {
                hasCamo = true;
            }

            // A duplicate entry would not change the result, since it could only set the already
            // shared flag again. Likewise, removing an entry only narrows the set of weapons that
            // return true and cannot affect any other test.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-378461067))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)329939175].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)643374672].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)807875052].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1401804168))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-847811454))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1413108537))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1815270123].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1869284448))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1931539634].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1624199183].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-26834113))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-210406055))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)423313640].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)276639596].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-991356863))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1682848301))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)996213771].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1214048550))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1550611612].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)368550800].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1769069349))].Active)
            {
                hasCamo = true;
            }

            // Active is read at the moment of the call, so the returned bool describes the
            // weapon's state only at that time. A component toggled afterwards is not reflected
            // until the method runs again.
            if (Weapon.Components[(WeaponComponentHash)24902297].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-228041614))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-584961562))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1153175946))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1301287696].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1597093459].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1769871776].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1827882671))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-474112444))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)387223451].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)617753366].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-222378256))].Active)
            {
                hasCamo = true;
            }

            // Negative and positive entries are interleaved without any numeric order, and nothing
            // relies on sorting. New entries therefore need not be placed at a particular
            // position.
            if (Weapon.Components[(WeaponComponentHash)8741501].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-601286203))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-511433605))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-655387818))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-282476598))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1739501925].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1178671645].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1069552225))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)11918884].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)176157112].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-220052855))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)288456487].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)398658626].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)628697006].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)925911836].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1222307441].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)552442715].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-648943513))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-996700057))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)940943685].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1263226800].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-328035840))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1224100642].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)899228776].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)616006309].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1561952511))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)572063080].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1170588613].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)966612367].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)259780317].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-403805974))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1973342474))].Active)
            {
                hasCamo = true;
            }

            // Adding an entry means copying one whole block of the same shape anywhere in the
            // sequence, since position has no effect. The method's signature and its meaning for
            // callers stay unchanged.
            if (Weapon.Components[(WeaponComponentHash)691432737].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1996130345].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)987648331].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1455657812))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-431680535))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1668263084))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-847582310))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1308243489].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-92592218))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1122574335].Active)
            {
                hasCamo = true;
            }

            // One hit already fixes the answer, so the returned bool does not reflect how many
            // listed components are active at once. Two active entries and twenty active entries
            // both yield true.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-494548326))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1420313469].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)730876697].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)109848390].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)583159708].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)593945703].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1928503603))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1142457062].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)520557834].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-737430213))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)1125852043].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)886015732].Active)
            {
                hasCamo = true;
            }

            // Each test depends only on its own hash and the weapon passed in, never on the
            // outcome of earlier tests. The tests can therefore be regrouped or split across
            // helpers without changing the returned value, as long as every one is still evaluated
            // and can only set the flag.
            if (Weapon.Components[unchecked((WeaponComponentHash)(-1262287139))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-295208411))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-544154504))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)172765678].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1982877449))].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[(WeaponComponentHash)2072122460].Active)
            {
                hasCamo = true;
            }

            if (Weapon.Components[unchecked((WeaponComponentHash)(-1986220171))].Active)
            {
                hasCamo = true;
            }

            // This is the last of the 143 tests. Any block added after it still runs before the
            // return below, because all tests execute unconditionally in sequence.
            if (Weapon.Components[(WeaponComponentHash)1377355801].Active)
            {
                hasCamo = true;
            }

            // Returns the accumulated flag: true if at least one test above found its component
            // active, and false only when every one of them missed.
            return hasCamo;
        }
    }
}
