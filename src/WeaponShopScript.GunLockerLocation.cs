/*
 * Works out where the player's gun locker is and which way the shown gun should face, starting
 * from the interior id the game reports at the player's position. GetLocation tests a fixed chain
 * of interior ids first, then looks the id up in the ApartmentGunlockers table through
 * NearestApartmentGunlocker. GetApptGunlocker does only the table lookup, plus a test for any
 * locker within 5 units of the player. Both methods write their result into the static GunOffset,
 * GunLockerMarker and DisplayGun and into GunHeading, for the rest of the script to read. The
 * constructor hooks the tick and abort handlers, builds the gun locker menu and loads the
 * ScriptHookVDotNet ini from the game folder.
 */
using System;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LemonUI;

using LemonUI.Menus;
using System.IO.Ports;
using System.Media;
using System.Linq.Expressions;
using System.Runtime;

using System.Runtime.ConstrainedExecution;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        // Start Gun Variables //
        public List<ApartmentGunlocker> ApartmentGunlockers = new List<ApartmentGunlocker>
    {
        new ApartmentGunlocker(new Vector3(-270.2467f, -957.4766f, 77.23998f), 166.3006f, 141825),

        new ApartmentGunlocker(new Vector3(-272.896f, -950.9252f, 92.51957f), 343.4246f, 141569),

        new ApartmentGunlocker(new Vector3(-895.7715f, -443.9676f, 95.46977f), 206.7466f, 142593),

        new ApartmentGunlocker(new Vector3(-899.5873f, -441.8353f, 121.6158f), 295.5072f, 143105),

        new ApartmentGunlocker(new Vector3(-898.8481f, -448.2713f, 126.5431f), 119.0581f, 143617),

        new ApartmentGunlocker(new Vector3(-914.1012f, -373.4330f, 85.48915f), 122.9230f, 142849),

        new ApartmentGunlocker(new Vector3(-915.8857f, -377.5871f, 109.4490f), 298.4719f, 146177),

        new ApartmentGunlocker(new Vector3(-594.6911f, 51.76444f, 93.63480f), 88.53367f, 145153),

        new ApartmentGunlocker(new Vector3(-606.6119f, 55.56588f, 108.0357f), 269.5353f, 144897),

        new ApartmentGunlocker(new Vector3(-784.3807f, 330.5618f, 207.6296f), 264.9590f, 146945),

        new ApartmentGunlocker(new Vector3(-771.5647f, 326.7647f, 176.8124f), 89.34516f, 144641),

        new ApartmentGunlocker(new Vector3(-784.8986f, 330.9688f, 160.0103f), 266.5355f, 144385),

        new ApartmentGunlocker(new Vector3(-771.6765f, 326.5812f, 223.2664f), 90.32563f, 144129),

        new ApartmentGunlocker(new Vector3(-28.21995f, -588.4271f, 90.12349f), 252.9770f, 141313),

        new ApartmentGunlocker(new Vector3(-22.56461f, -597.5907f, 100.2415f), 163.1127f, 147969),

        new ApartmentGunlocker(new Vector3(-1458.097f, -532.1503f, 56.93763f), 301.9974f, 145409),

        new ApartmentGunlocker(new Vector3(-1458.103f, -532.1813f, 69.56528f), 303.8898f, 145921),

        new ApartmentGunlocker(new Vector3(-467.5825f, -699.8388f, 53.41444f), 355.1285f, 142081),

        new ApartmentGunlocker(new Vector3(-468.1479f, -698.4913f, 77.09557f), 190.3121f, 142337),

        new ApartmentGunlocker(new Vector3(-11.74832f, -599.2330f, 79.43021f), 337.1287f, 147201),

        new ApartmentGunlocker(new Vector3(-1465.977f, -525.9896f, 73.44365f), 126.7397f, 145409),

        new ApartmentGunlocker(new Vector3(-929.0239f, -376.5713f, 113.6741f), 217.1707f, 143361),

        new ApartmentGunlocker(new Vector3(-622.8900f, 56.17392f, 97.59952f), 175.7165f, 144897),

        new ApartmentGunlocker(new Vector3(-765.1677f, 326.4118f, 211.3965f), 351.6711f, 144129),
        new ApartmentGunlocker(new Vector3(-176.2148f, 491.9845f, 130.0435f), 279.7313f, 207105),

        new ApartmentGunlocker(new Vector3(335.8902f, 438.1353f, 141.7706f), 204.1790f, 206081),

        new ApartmentGunlocker(new Vector3(379.2855f, 429.8986f, 138.3000f), 70.68268f, 206337),

        new ApartmentGunlocker(new Vector3(-681.2536f, 586.6277f, 137.7696f), -56.45f, 208129),

        new ApartmentGunlocker(new Vector3(-764.2192f, 620.3001f, 136.5305f), 196.4513f, 207617),

        new ApartmentGunlocker(new Vector3(-566.1821f, 668.1306f, 138.2319f), 79.95367f, 207873),

        new ApartmentGunlocker(new Vector3(-856.4352f, 698.9214f, 145.2528f), 95.04324f, 207361),

        new ApartmentGunlocker(new Vector3(120.4611f, 567.7207f, 176.6970f), 90.02198f, 206593),

        new ApartmentGunlocker(new Vector3(-1285.834f, 457.0695f, 90.29462f), 92.47681f, 208385),

        new ApartmentGunlocker(new Vector3(-733.9944f, 598.8624f, 138.6603f), 59.77768f, 208641),
      };
        public int Tintscount = 4;
        public int GunTintscount = 32;
        public List<object> Components = new List<object> { };
        public List<object> LiveryTint = new List<object> { };

        /// <summary>
        /// Static, so these values are shared by every instance of the script and can be read
        /// without one. GetLocation and GetApptGunlocker overwrite them on each call.
        /// </summary>
        public static Vector3 GunOffset { get; set; }
        public static Vector3 GunLockerMarker { get; set; }
        public static bool DisplayGun { get; set; }
        public static bool CreatedGun { get; set; }
        public static bool CanCreateGun { get; set; }
        // End Gun Variables //

        //Start Spawn car variables//
        public List<object> Mk2Weapons = new List<object> { };



        public float CPrice = 34000f;
        public List<object> Tints = new List<object>();
        public List<object> NormalTints = new List<object>();

        public bool Setupweapons = false;
        public List<WeaponComponentHashButton> NormalWeaponsButtons = new List<WeaponComponentHashButton>();


        public WeaponShopScript()
        {
            GTA.UI.Notification.Show(StartCustomColor(ConvertRGBColortoHex(new GTA.Math.Vector3(235, 52, 210))) + "CALVANOR Mod Helper Loaded" + EndCustomColor() + " Version ~y~9.0");

            // OnTick runs on every script tick; an Interval of 1 ms makes that about once per
            // frame. OnShutdown runs when the script is aborted.
            Tick += OnTick;
            Interval = 1;
            Aborted += OnShutdown;
            // The gun locker's shop: one pool and its root menu, which SetupWeapons fills.
            CurrentGunlockerObjectPool = new ObjectPool();
            NativeMenu gunlockerMenu = new NativeMenu("Gun Locker", "Weapons");
            CurrentGunlockerObjectPool.Add(gunlockerMenu);
            SetupWeapons(CurrentGunlockerObjectPool, gunlockerMenu, new List<NativeMenu>());
            var directoryPath = "scripts\\";
            try
            {
                // With the trailing separator, GetParent returns the scripts folder itself,
                // resolved against the working directory. For example "C:\Game\scripts" becomes
                // "C:\Game\ScriptHookVDotNet.ini" after the Replace.
                DirectoryInfo parentDir = Directory.GetParent(directoryPath);
                String ParentPath = parentDir.FullName;
                String NewFilePath = ParentPath.Replace(@"scripts", "ScriptHookVDotNet.ini");
                LoadSHVDNIni(NewFilePath);
            }
            catch
            {
                // Any exception in the try block lands here and gives this one message, whether it
                // came from resolving the path or from LoadSHVDNIni.
                GTA.UI.Notification.Show("~r~Critical Error~w~ ScriptHookVDotNet.ini not found! (1)");
            }
        }


        /// <summary>
        /// Sets the locker from the apartment table only, without the fixed interiors that
        /// GetLocation checks. DisplayGun is only ever set to true here, so a true left by an
        /// earlier call stays true even when nothing matches.
        /// </summary>
        public void GetApptGunlocker()
        {


            Vector3 Coords = Game.Player.Character.Position;
            // The interior id at the player's feet is the key for every lookup below. Outside any
            // interior it is a value that no table entry uses, so only the distance test can pick
            // a locker.
            int interiorvar = Function.Call<int>(GTA.Native.Hash.GET_INTERIOR_AT_COORDS, Coords.X, Coords.Y, Coords.Z);
            // Some ids appear twice in the list (145409, 144897, 144129), each time with a locker
            // of its own, so the entry whose locker is nearest the player decides the heading and
            // marker.
            ApartmentGunlocker apartment = NearestApartmentGunlocker(interiorvar, Coords);
            foreach (var item in ApartmentGunlockers)
            {
                if (item == apartment)
                {
                    GunOffset = new Vector3(.2f, 0f, .2f);
                    DisplayGun = true;
                    GunHeading = item.GunHeading;
                    GunLockerMarker = item.GunLockerMarker;
                }
            }
            bool isnearby = false;
            // Every match overwrites the last one, so the result comes from the last entry in list
            // order that is either the chosen apartment or within 5 units of the player. A nearby
            // locker further down the list can therefore replace the interior's own nearest one.
            // When the chosen apartment wins, its offset becomes (0, -0.2, 0), replacing the
            // offset the first loop set.
            foreach (var item in ApartmentGunlockers)
            {
                if (item == apartment || (GetDistance(Game.Player.Character.Position, item.GunLockerMarker) < 5))
                {
                    GunOffset = new Vector3(0f, -.2f, 0f);
                    DisplayGun = true;
                    isnearby = true;
                    GunHeading = item.GunHeading;
                    GunLockerMarker = item.GunLockerMarker;
                }
            }

            if (DisplayGun == true && isnearby == true)
            {
                DisplayGun = isnearby;

            }
        }

        /// <summary>
        /// Checks police, shop and clubhouse interiors first, then apartments. The ids in the
        /// if-chain are all different from those in ApartmentGunlockers. So when the chain matches,
        /// NearestApartmentGunlocker finds no entry and the apartment passes add nothing.
        /// </summary>
        public void GetLocation()
        {


            // isinrange is set from membership in this list. 291585 has a branch below but is not
            // in the list. 258305 is in the list, but its branch sets only DisplayGun.
            List<int> AllMcIds = new List<int> {
                288001, 287745, 288257, 287489, 242177, 237569, 239873, 244481,
                262145, 272129, 271617, 274689, 258561, 260353, 281345, 269313, 258305, 278529 // gunlockers //
        };
            Vector3 Coords = Game.Player.Character.Position;
            int interiorvar = Function.Call<int>(GTA.Native.Hash.GET_INTERIOR_AT_COORDS, Coords.X, Coords.Y, Coords.Z);

            // At most one branch runs. Branches that do not assign GunOffset keep whatever offset
            // the previous call left.
            if (interiorvar == 288001) //lspd//
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = 0f;
                GunLockerMarker = new Vector3(-1014.225f, -769.83f, 70.49f);
            }
            else if (interiorvar == 287745) //sspd//
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = 90f;
                GunLockerMarker = new Vector3(-579.23f, -726.75f, 121.6f);
            }
            else if (interiorvar == 288257) //bcso//
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = -112f;
                GunLockerMarker = new Vector3(378.61f, -47.69f, 111.96f);
            }
            else if (interiorvar == 287489) //sandy shores//
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = -64f;
                GunLockerMarker = new Vector3(-1034.013f, -422.88f, 72.46f);
            }
            else if (interiorvar == 242177) // ammunation//
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = 137f;
                GunLockerMarker = new Vector3(-1555.087f, -572.3f, 108.5f);
            }
            else if (interiorvar == 237569) // ammunation//
            {
                // This branch and those after it, up to the 260353 branch, set no GunOffset. The
                // gun then uses the offset from an earlier call, for example (0, -0.2, 0) after an
                // apartment visit.
                DisplayGun = true;
                GunHeading = 102;
                GunLockerMarker = new Vector3(-123.95f, -639.47f, 168.82f);
            }
            else if (interiorvar == 239873) //ammunation//
            {
                DisplayGun = true;
                GunHeading = -110f;
                GunLockerMarker = new Vector3(-83.23f, -802.72f, 243.38f);
            }
            else if (interiorvar == 244481) //ammunation//
            {
                DisplayGun = true;
                GunHeading = -160f;
                GunLockerMarker = new Vector3(-1374.719f, -462.32f, 72.04f);
            }
            else if (interiorvar == 262145) //hardcore mc clubhouse //
            {
                DisplayGun = true;
                GunHeading = -90f;
                GunLockerMarker = new Vector3(517.0035f, 4751.75f, -68.27f);
            }
            else if (interiorvar == 291585) // BANDIDOS MC Clubhouse
            {
                DisplayGun = true;
                GunHeading = -90f;
                GunLockerMarker = new Vector3(-882.99f, -2768.24f, -48.25f);
            }
            else if (interiorvar == 272129) // WW MC Clubhouse
            {
                DisplayGun = true;
                GunHeading = -90f;
                GunLockerMarker = new Vector3(-1422.93f, -3015.7f, -78.4f);
            }
            else if (interiorvar == 271617) // Lost MC Clubhouse
            {
                DisplayGun = true;
                GunHeading = 217f;
                GunLockerMarker = new Vector3(-1615.77f, -3015.818f, -75.2f);
            }
            else if (interiorvar == 274689)
            {
                DisplayGun = true;
                GunHeading = -34f;
                GunLockerMarker = new Vector3(973.1456f, 39.76f, 116.16f);
            }
            else if (interiorvar == 258561) //outlaws mc clubhouse
            {
                DisplayGun = true;
                GunHeading = 61f;
                GunLockerMarker = new Vector3(895.58f, -3216.93f, -97.74f);
            }
            else if (interiorvar == 260353) //mongols mc
            {
                // This is an explicit zero offset, unlike the branches that leave GunOffset
                // untouched.
                GunOffset = new Vector3(0f, 0f, 0f);
                DisplayGun = true;
                GunHeading = 90f;
                GunLockerMarker = new Vector3(-1299.93f, -3017.027f, -47.79f);
            }
            else if (interiorvar == 281345) //The Family Clubhouse
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = 90f;
                GunLockerMarker = new Vector3(1562.134f, 380.92f, -56.08f);
            }
            else if (interiorvar == 269313)
            {
                GunOffset = new Vector3(0f, 0f, 0f);
                DisplayGun = true;
                GunHeading = -20f;
                GunLockerMarker = new Vector3(481.93f, 4764.95f, -58.42f);
            }
            else if (interiorvar == 278529)
            {
                GunOffset = new Vector3(.2f, 0f, .2f);
                DisplayGun = true;
                GunHeading = 86f;
                GunLockerMarker = new Vector3(2709.89f, -354.79f, -54.64f);
            }
            else if (interiorvar == 258305) // Modern Police Station
            {
                // Heading, marker and offset all keep their previous values here; only DisplayGun
                // changes.
                DisplayGun = true;
            }

            // This pass sets offset (0.2, 0, 0.2), but the pass below repeats the same match and
            // replaces it with (0, -0.2, 0). So for apartments only the later offset is ever seen.
            // Of two entries for one interior, the one whose locker is nearest the player is taken.
            ApartmentGunlocker apartment = NearestApartmentGunlocker(interiorvar, Coords);
            foreach (var item in ApartmentGunlockers)
            {
                if (item == apartment)
                {
                    GunOffset = new Vector3(.2f, 0f, .2f);
                    DisplayGun = true;
                    GunHeading = item.GunHeading;
                    GunLockerMarker = item.GunLockerMarker;
                }
            }


            bool isinrange = false;
            // This is a linear scan over the 18 ids; the first hit ends it.
            foreach (int mcid in AllMcIds)
            {
                if (mcid == interiorvar)
                {
                    isinrange = true;
                    break;
                }
            }

            foreach (var item in ApartmentGunlockers)
            {
                if (item == apartment)
                {
                    GunOffset = new Vector3(0f, -.2f, 0f);
                    DisplayGun = true;
                    isinrange = true;
                    GunHeading = item.GunHeading;
                    GunLockerMarker = item.GunLockerMarker;
                }
            }


            if (DisplayGun == true && isinrange == true)
            {
                DisplayGun = isinrange;

            }
        }


        /// <summary>
        /// Picks, among entries with the given interior id, the one whose GunLockerMarker is
        /// nearest by GetDistance. FirstOrDefault gives the default value when no entry has the id.
        /// For example, with interior 145409 and the player standing at the upper locker (z about
        /// 73.4), the entry at z 73.44 is chosen over the one at z 56.94.
        /// </summary>
        ApartmentGunlocker NearestApartmentGunlocker(int interior, Vector3 position) =>
            ApartmentGunlockers.Where(item => item.Interior == interior).OrderBy(item => GetDistance(position, item.GunLockerMarker)).FirstOrDefault();

        //End Gun Variables//

        //Start Spawn car variables//
        public string Price = "000";
        public string Model = "";
        public float BasePrice = 0;
        public string Manufacturer = "";
        /// <summary>
        /// This path is relative, like "scripts\\" in the constructor, so it resolves against the
        /// process working directory.
        /// </summary>
        public string ListPath = "scripts\\LANNOVIKModHelper\\AllVehicles.ini";
    }
}
