using GTA;
using GTA.Native;
using GTA.Math;
using System.Windows.Forms;
using LemonUI;
using LemonUI.Menus;
using System.Drawing.Drawing2D;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Numbers passed as colour codes for on-screen messages. The values are not contiguous: 4,
        /// 5, 10, 11, 19 and 29 to 38 have no member. A cast such as (ScaleformColour)4 still
        /// compiles and carries the raw number, but Enum.IsDefined returns false for it and
        /// ToString prints "4" rather than a name.
        /// </summary>
        public enum ScaleformColour
        {
            /// <summary>
            /// Numbering starts at 1, so default(ScaleformColour) is 0, which names no member. A
            /// field of this type that is never assigned therefore holds an undefined colour rather
            /// than White.
            /// </summary>
            White = 1,
            Black = 2,
            Grey = 3,

            Red = 6,
            Pink = 7,
            DarkRed = 8,
            LightBlue = 9,

            Yellow = 12,
            Sandy = 13,
            Gold = 14,
            Peach = 15,

            SkinTone = 16,
            Brown = 17,
            LightGreen = 18,

            ForestGreen = 20,
            Purple = 21,
            LightPurple = 22,
            DarkPurple = 23,

            HotPink = 24,
            Green = 25,
            SkyBlue = 26,

            EnemyRed = 27,
            PinkRed = 28,

            Orange = 39,
            BrightYellow = 64
        }
        /// <summary>
        /// Sound code paired with a message. default(ScaleformSound) is 0, which matches neither
        /// member, so an unset value is distinguishable from both.
        /// </summary>
        public enum ScaleformSound
        {
            /// <summary>
            /// Callers refer to these members by name, so renaming either one breaks every call
            /// site that uses it.
            /// </summary>
            Positive = 1,

            Nagative = 2
        }
        /// <summary>
        /// Game hashes for weapon attachments, finishes and magazines, stored as uint to match the
        /// game's unsigned 32-bit hashes. Several members share a value: the custom section reuses
        /// stock attachment hashes, and a few stock entries also coincide. C# allows this, but
        /// Enum.GetName, ToString and Enum.Parse round trips cannot tell which of the equal names
        /// you meant, so convert to and from the number, not the name. For the same reason a switch
        /// over this enum cannot list two members with equal values as separate cases, because the
        /// compiler rejects duplicate case labels.
        /// </summary>
        public enum ExpandedWeaponComponentHash : uint
        {
            /// <summary>
            /// The values must be the game's own hashes for these items. A wrong number still
            /// compiles but names no real attachment in the game.
            /// </summary>
            AdvancedRifleClip01 = 4203716879u,
            AdvancedRifleClip02 = 2395064697u,
            AdvancedRifleVarmodLuxe = 930927479u,
            APPistolClip01 = 834974250u,
            APPistolClip02 = 614078421u,
            APPistolVarmodLuxe = 2608252716u,
            SecurityModAppistol = 1657753414u,
            AssaultRifleClip01 = 3193891350u,
            AssaultRifleClip02 = 2971750299u,
            AssaultRifleVarmodLuxe = 1319990579u,
            AssaultRifleMk2Camo = 2434475183u,
            AssaultRifleMk2Camo02 = 937772107u,
            AssaultRifleMk2Camo03 = 1401650071u,
            AssaultRifleMk2Camo04 = 628662130u,
            AssaultRifleMk2Camo05 = 3309920045u,
            AssaultRifleMk2Camo06 = 3482022833u,
            AssaultRifleMk2Camo07 = 2847614993u,
            AssaultRifleMk2Camo08 = 4234628436u,
            AssaultRifleMk2Camo09 = 2088750491u,
            AssaultRifleMk2Camo10 = 2781053842u,
            AssaultRifleMk2CamoIndependence01 = 3115408816u,
            AssaultRifleMk2Clip01 = 2249208895u,
            AssaultRifleMk2Clip02 = 3509242479u,
            AssaultRifleMk2ClipArmorPiercing = 2816286296u,
            AssaultRifleMk2ClipFMJ = 1675665560u,
            AssaultRifleMk2ClipIncendiary = 4218476627u,
            AssaultRifleMk2ClipTracer = 4012669121u,
            AssaultSMGClip01 = 2366834608u,
            AssaultSMGClip02 = 3141985303u,
            AssaultSMGVarmodLowrider = 663517359u,
            AssaultShotgunClip01 = 2498239431u,
            AssaultShotgunClip02 = 2260565874u,
            AtArAfGrip = 202788691u,
            AtArAfGrip02 = 2640679034u,
            AtArBarrel01 = 1134861606u,
            AtArBarrel02 = 1447477866u,
            AtArFlsh = 2076495324u,
            AtArSupp = 2205435306u,
            AtArSupp02 = 2805810788u,
            AtBpBarrel01 = 1704640795u,
            AtBpBarrel02 = 1005743559u,
            AtCrBarrel01 = 2201368575u,
            AtCrBarrel02 = 2335983627u,
            AtMGBarrel01 = 3276730932u,
            AtMGBarrel02 = 3051509595u,
            AtMuzzle01 = 3113485012u,
            AtMuzzle02 = 3362234491u,
            AtMuzzle03 = 3725708239u,
            AtMuzzle04 = 3968886988u,
            AtMuzzle05 = 48731514u,
            AtMuzzle06 = 880736428u,
            AtMuzzle07 = 1303784126u,
            AtMuzzle08 = 1602080333u,
            AtMuzzle09 = 1764221345u,
            AtPiComp = 568543123u,
            AtPiComp02 = 2860680127u,
            AtPiComp03 = 654802123u,
            AtPiFlsh = 899381934u,
            AtPiFlsh02 = 1140676955u,
            AtPiFlsh03 = 1246324211u,
            AtPiRail = 2396306288u,
            AtPiRail02 = 1205768792u,
            AtPiSupp = 3271853210u,
            AtPiSupp02 = 1709866683u,
            AtRailCover01 = 1967214384u,
            AtSbBarrel01 = 3641720545u,
            AtSbBarrel02 = 2774849419u,
            AtScopeLarge = 3527687644u,
            AtScopeLargeFixedZoom = 471997210u,
            AtScopeLargeFixedZoomMk2 = 1528590652u,
            AtScopeLargeMk2 = 2193687427u,
            AtScopeMacro = 2637152041u,
            AtScopeMacro02 = 1019656791u,
            AtScopeMacro02SMGMk2 = 3842157419u,
            AtScopeMacroMk2 = 77277509u,
            AtScopeMax = 3159677559u,
            AtScopeMedium = 2698550338u,
            AtScopeMediumMk2 = 3328927042u,
            AtScopeNV = 3061846192u,
            AtScopeSmall = 2855028148u,
            AtScopeSmall02 = 1006677997u,
            AtScopeSmallMk2 = 1060929921u,
            AtScopeSmallSMGMk2 = 1038927834u,
            AtScopeThermal = 776198721u,
            AtSights = 1108334355u,
            AtSightsSMG = 2681951826u,
            AtSrBarrel01 = 2425761975u,
            AtSrBarrel02 = 277524638u,
            AtSrSupp = 3859329886u,
            AtSrSupp03 = 2890063729u,
            BullpupRifleClip01 = 3315675008u,
            BullpupRifleClip02 = 3009973007u,
            BullpupRifleVarmodLow = 2824322168u,
            BullpupRifleMk2Camo = 3315675008u,
            BullpupRifleMk2Camo02 = 2923451831u,
            BullpupRifleMk2Camo03 = 3104173419u,
            BullpupRifleMk2Camo04 = 2797881576u,
            BullpupRifleMk2Camo05 = 2491819116u,
            BullpupRifleMk2Camo06 = 2318995410u,
            BullpupRifleMk2Camo07 = 4026522462u,
            BullpupRifleMk2Camo08 = 3720197850u,
            BullpupRifleMk2Camo09 = 3412267557u,
            BullpupRifleMk2Camo10 = 2826785822u,
            BullpupRifleMk2CamoIndependence01 = 3320426066u,
            BullpupRifleMk2Clip01 = 25766362u,
            BullpupRifleMk2Clip02 = 4021290536u,
            BullpupRifleMk2ClipArmorPiercing = 4205311469u,
            BullpupRifleMk2ClipFMJ = 1130501904u,
            BullpupRifleMk2ClipIncendiary = 2845636954u,
            BullpupRifleMk2ClipTracer = 2183159977u,
            BullpupShotgunClip01 = 3377353998u,
            CarbineRifleClip01 = 2680042476u,
            CarbineRifleClip02 = 2433783441u,
            CarbineRifleVarmodLuxe = 3634075224u,
            CarbineRifleMk2Camo = 1272803094u,
            CarbineRifleMk2Camo02 = 1080719624u,
            CarbineRifleMk2Camo03 = 792221348u,
            CarbineRifleMk2Camo04 = 3842785869u,
            CarbineRifleMk2Camo05 = 3548192559u,
            CarbineRifleMk2Camo06 = 2250671235u,
            CarbineRifleMk2Camo07 = 4095795318u,
            CarbineRifleMk2Camo08 = 2866892280u,
            CarbineRifleMk2Camo09 = 2559813981u,
            CarbineRifleMk2Camo10 = 1796459838u,
            CarbineRifleMk2CamoIndependence01 = 3663056191u,
            CarbineRifleMk2Clip01 = 1283078430u,
            CarbineRifleMk2Clip02 = 1574296533u,
            CarbineRifleMk2ClipArmorPiercing = 626875735u,
            CarbineRifleMk2ClipFMJ = 1141059345u,
            CarbineRifleMk2ClipIncendiary = 1025884839u,
            CarbineRifleMk2ClipTracer = 391640422u,
            CombatMGClip01 = 3791631178u,
            CombatMGClip02 = 3603274966u,
            CombatMGVarmodLowrider = 2466172125u,
            CombatMGMk2Camo = 1249283253u,
            CombatMGMk2Camo02 = 3437259709u,
            CombatMGMk2Camo03 = 3197423398u,
            CombatMGMk2Camo04 = 1980349969u,
            CombatMGMk2Camo05 = 1219453777u,
            CombatMGMk2Camo06 = 2441508106u,
            CombatMGMk2Camo07 = 2220186280u,
            CombatMGMk2Camo08 = 457967755u,
            CombatMGMk2Camo09 = 235171324u,
            CombatMGMk2Camo10 = 42685294u,
            CombatMGMk2CamoIndependence01 = 3607349581u,
            CombatMGMk2Clip01 = 1227564412u,
            CombatMGMk2Clip02 = 400507625u,
            CombatMGMk2ClipArmorPiercing = 696788003u,
            CombatMGMk2ClipFMJ = 1475288264u,
            CombatMGMk2ClipIncendiary = 3274096058u,
            CombatMGMk2ClipTracer = 4133787461u,
            CombatPDWClip01 = 1125642654u,
            CombatPDWClip02 = 860508675u,
            CombatPistolClip01 = 119648377u,
            CombatPistolClip02 = 3598405421u,
            CombatPistolVarmodLowrider = 3328527730u,
            CompactRifleClip01 = 1363085923u,
            CompactRifleClip02 = 1509923832u,
            CompactRifleClip03 = 3322377230u,
            DBShotgunClip01 = 703231006u,
            DoubleActionClip01 = 1328622785u,
            FireworkClip01 = 3840197261u,
            FlareGunClip01 = 2481569177u,
            FlashlightLight = 3719772431u,
            GrenadeLauncherClip01 = 296639639u,
            GusenbergClip01 = 484812453u,
            GusenbergClip02 = 3939025520u,
            HeavyPistolClip01 = 222992026u,
            HeavyPistolClip02 = 1694090795u,
            HeavyPistolVarmodLuxe = 2053798779u,
            HeavyShotgunClip01 = 844049759u,
            HeavyShotgunClip02 = 2535257853u,
            HeavySniperClip01 = 1198478068u,
            HeavySniperMk2Camo = 4164123906u,
            HeavySniperMk2Camo0 = 2787958111u,
            HeavySniperMk2Camo02 = 3317620069u,
            HeavySniperMk2Camo03 = 3916506229u,
            HeavySniperMk2Camo04 = 329939175u,
            HeavySniperMk2Camo05 = 643374672u,
            HeavySniperMk2Camo06 = 807875052u,
            HeavySniperMk2Camo07 = 2893163128u,
            HeavySniperMk2Camo09 = 3447155842u,
            HeavySniperMk2Camo10 = 2881858759u,
            HeavySniperMk2CamoIndependence01 = 1815270123u,
            HeavySniperMk2Clip01 = 4196276776u,
            HeavySniperMk2Clip02 = 752418717u,
            HeavySniperMk2ClipArmorPiercing = 4164277972u,
            HeavySniperMk2ClipExplosive = 2313935527u,
            HeavySniperMk2ClipFMJ = 1005144310u,
            HeavySniperMk2ClipIncendiary = 247526935u,
            HomingLauncherClip01 = 4162006335u,
            KnuckleVarmodBallas = 4007263587u,
            KnuckleVarmodBase = 4081463091u,
            KnuckleVarmodDiamond = 2539772380u,
            KnuckleVarmodDollar = 1351683121u,
            KnuckleVarmodHate = 2112683568u,
            KnuckleVarmodKing = 3800804335u,
            KnuckleVarmodLove = 1062111910u,
            KnuckleVarmodPimp = 3323197061u,
            KnuckleVarmodPlayer = 146278587u,
            KnuckleVarmodVagos = 2062808965u,
            MGClip01 = 4097109892u,
            MGClip02 = 2182449991u,
            MGVarmodLowrider = 3604658878u,
            MachinePistolClip01 = 1198425599u,
            MachinePistolClip02 = 3106695545u,
            MarksmanPistolClip01 = 3416146413u,
            MarksmanRifleClip01 = 3627761985u,
            MarksmanRifleClip02 = 3439143621u,
            MarksmanRifleMk2Camo = 2425682848u,
            MarksmanRifleMk2Camo02 = 1931539634u,
            MarksmanRifleMk2Camo03 = 1624199183u,
            MarksmanRifleMk2Camo04 = 4268133183u,
            MarksmanRifleMk2Camo05 = 4084561241u,
            MarksmanRifleMk2Camo06 = 423313640u,
            MarksmanRifleMk2Camo07 = 276639596u,
            MarksmanRifleMk2Camo08 = 3303610433u,
            MarksmanRifleMk2Camo09 = 2612118995u,
            MarksmanRifleMk2Camo10 = 996213771u,
            MarksmanRifleMk2CamoIndependence01 = 3080918746u,
            MarksmanRifleMk2Clip01 = 2497785294u,
            MarksmanRifleMk2Clip02 = 3872379306u,
            MarksmanRifleMk2ClipArmorPiercing = 4100968569u,
            MarksmanRifleMk2ClipFMJ = 3779763923u,
            MarksmanRifleMk2ClipIncendiary = 1842849902u,
            MarksmanRifleMk2ClipTracer = 3615105746u,
            MiniSMGClip01 = 2227745491u,
            MiniSMGClip02 = 2474561719u,
            PumpShotgunMk2Camo = 3820854852u,
            PumpShotgunMk2Camo02 = 387223451u,
            PumpShotgunMk2Camo03 = 617753366u,
            PumpShotgunMk2Camo04 = 4072589040u,
            PumpShotgunMk2Camo05 = 8741501u,
            PumpShotgunMk2Camo06 = 3693681093u,
            PumpShotgunMk2Camo07 = 3783533691u,
            PumpShotgunMk2Camo08 = 3639579478u,
            PumpShotgunMk2Camo09 = 4012490698u,
            PumpShotgunMk2Camo10 = 1739501925u,
            PumpShotgunMk2CamoIndependence01 = 1178671645u,
            PumpShotgunMk2Clip01 = 3449028929u,
            PumpShotgunMk2ClipArmorPiercing = 1315288101u,
            PumpShotgunMk2ClipExplosive = 1004815965u,
            PumpShotgunMk2ClipHollowPoint = 3914869031u,
            PumpShotgunMk2ClipIncendiary = 2676628469u,
            MRflBarrel01 = 941317513u,
            MRflBarrel02 = 1748450780u,
            MicroSMGClip01 = 3410538224u,
            MicroSMGClip02 = 283556395u,
            MicroSMGVarmodLuxe = 1215999497u,
            SecurityModMicroSmg = 2012362801u,
            MinigunClip01 = 3370020614u,
            MusketClip01 = 1322387263u,
            Pistol50Clip01 = 580369945u,
            Pistol50Clip02 = 3654528146u,
            Pistol50VarmodLuxe = 2008591151u,
            PistolClip01 = 4275109233u,
            PistolClip02 = 3978713628u,
            PistolVarmodLuxe = 3610841222u,
            PistolMk2Camo = 1550611612u,
            PistolMk2Camo02 = 368550800u,
            PistolMk2Camo03 = 2525897947u,
            PistolMk2Camo04 = 24902297u,
            PistolMk2Camo05 = 4066925682u,
            PistolMk2Camo06 = 3710005734u,
            PistolMk2Camo07 = 3141791350u,
            PistolMk2Camo08 = 1301287696u,
            PistolMk2Camo09 = 1597093459u,
            PistolMk2Camo10 = 1769871776u,
            PistolMk2CamoIndependence01 = 2467084625u,
            PistolMk2Clip01 = 2499030370u,
            PistolMk2Clip02 = 1591132456u,
            PistolMk2ClipFMJ = 1329061674u,
            PistolMk2ClipHollowPoint = 2248057097u,
            PistolMk2ClipIncendiary = 733837882u,
            PistolMk2ClipTracer = 634039983u,
            PoliceTorchFlashlight = 3315797997u,
            PumpShotgunClip01 = 3513717816u,
            SecurityModPumpshotgun = 4052644405u,
            PumpShotgunVarmodLowrider = 2732039643u,
            RPGClip01 = 1319465907u,
            RailgunClip01 = 59044840u,
            RevolverClip01 = 3917905123u,
            RevolverVarmodBoss = 384708672u,
            RevolverVarmodGoon = 2492708877u,
            RevolverMk2Camo = 3225415071u,
            RevolverMk2Camo02 = 11918884u,
            RevolverMk2Camo03 = 176157112u,
            RevolverMk2Camo04 = 4074914441u,
            RevolverMk2Camo05 = 288456487u,
            RevolverMk2Camo06 = 398658626u,
            RevolverMk2Camo07 = 628697006u,
            RevolverMk2Camo08 = 925911836u,
            RevolverMk2Camo09 = 1222307441u,
            RevolverMk2Camo10 = 552442715u,
            RevolverMk2CamoIndependence01 = 3646023783u,
            RevolverMk2Clip01 = 3122911422u,
            RevolverMk2ClipFMJ = 231258687u,
            RevolverMk2ClipHollowPoint = 284438159u,
            RevolverMk2ClipIncendiary = 15712037u,
            RevolverMk2ClipTracer = 3336103030u,
            SMGClip01 = 643254679u,
            SMGClip02 = 889808635u,
            SMGVarmodLuxe = 663170192u,
            SMGMk2Camo = 3298267239u,
            SMGMk2Camo02 = 940943685u,
            SMGMk2Camo03 = 1263226800u,
            SMGMk2Camo04 = 3966931456u,
            SMGMk2Camo05 = 1224100642u,
            SMGMk2Camo06 = 899228776u,
            SMGMk2Camo07 = 616006309u,
            SMGMk2Camo08 = 2733014785u,
            SMGMk2Camo09 = 572063080u,
            SMGMk2Camo10 = 1170588613u,
            SMGMk2CamoIndependence01 = 966612367u,
            SMGMk2Clip01 = 1277460590u,
            SMGMk2Clip02 = 3112393518u,
            SMGMk2ClipFMJ = 190476639u,
            SMGMk2ClipHollowPoint = 974903034u,
            SMGMk2ClipIncendiary = 3650233061u,
            SMGMk2ClipTracer = 2146055916u,
            SNSPistolClip01 = 4169150169u,
            SNSPistolClip02 = 2063610803u,
            SNSPistolVarmodLowrider = 2150886575u,
            SNSPistolMk2Camo = 259780317u,
            SNSPistolMk2Camo02 = 2321624822u,
            SNSPistolMk2Camo03 = 1996130345u,
            SNSPistolMk2Camo04 = 2839309484u,
            SNSPistolMk2Camo05 = 2626704212u,
            SNSPistolMk2Camo06 = 1308243489u,
            SNSPistolMk2Camo07 = 1122574335u,
            SNSPistolMk2Camo08 = 1420313469u,
            SNSPistolMk2Camo09 = 109848390u,
            SNSPistolMk2Camo10 = 593945703u,
            SNSPistolMk2CamoIndependence01 = 1142457062u,
            SNSPistolMk2CamoSlide = 3891161322u,
            SNSPistolMk2Camo02Slide = 691432737u,
            SNSPistolMk2Camo03Slide = 987648331u,
            SNSPistolMk2Camo04Slide = 3863286761u,
            SNSPistolMk2Camo05Slide = 3447384986u,
            SNSPistolMk2Camo06Slide = 4202375078u,
            SNSPistolMk2Camo07Slide = 3800418970u,
            SNSPistolMk2Camo08Slide = 730876697u,
            SNSPistolMk2Camo09Slide = 583159708u,
            SNSPistolMk2Camo10Slide = 2366463693u,
            SNSPistolMk2CamoIndependence01Slide = 520557834u,
            SNSPistolMk2Clip01 = 21392614u,
            SNSPistolMk2Clip02 = 3465283442u,
            SNSPistolMk2ClipFMJ = 3239176998u,
            SNSPistolMk2ClipHollowPoint = 2366665730u,
            SNSPistolMk2ClipIncendiary = 3870121849u,
            SNSPistolMk2ClipTracer = 2418909806u,
            SawnoffShotgunClip01 = 3352699429u,
            SawnoffShotgunVarmodLuxe = 2242268665u,
            SniperRifleClip01 = 2613461129u,
            SniperRifleVarmodLuxe = 1077065191u,
            SpecialCarbineClip01 = 3334989185u,
            SpecialCarbineClip02 = 2089537806u,
            SpecialCarbineVarmodLowrider = 1929467122u,
            SpecialCarbineMk2Camo = 3557537083u,
            SpecialCarbineMk2Camo02 = 1125852043u,
            SpecialCarbineMk2Camo03 = 886015732u,
            SpecialCarbineMk2Camo04 = 3032680157u,
            SpecialCarbineMk2Camo05 = 3999758885u,
            SpecialCarbineMk2Camo06 = 3750812792u,
            SpecialCarbineMk2Camo07 = 172765678u,
            SpecialCarbineMk2Camo08 = 2312089847u,
            SpecialCarbineMk2Camo09 = 2072122460u,
            SpecialCarbineMk2Camo10 = 2308747125u,
            SpecialCarbineMk2CamoIndependence01 = 1377355801u,
            SpecialCarbineMk2Clip01 = 382112385u,
            SpecialCarbineMk2Clip02 = 3726614828u,
            SpecialCarbineMk2ClipArmorPiercing = 1362433589u,
            SpecialCarbineMk2ClipFMJ = 1346235024u,
            SpecialCarbineMk2ClipIncendiary = 3724612230u,
            SpecialCarbineMk2ClipTracer = 2271594122u,
            SwitchbladeVarmodBase = 2436343040u,
            SwitchbladeVarmodVar1 = 1530822070u,
            SwitchbladeVarmodVar2 = 3885209186u,
            VintagePistolClip01 = 1168357051u,
            VintagePistolClip02 = 867832552u,
            UpNAtomizerVarmodXmas18 = 3621517063u,

            // Valhalla Custom Weapon Components

            // heavyRifleComponents
            heavyRifleDefaultClip = 1525977990,
            heavyRifleExtendedClip = 1824470811,
            heavyRifleIronSights = 3017917522,
            /// <summary>
            /// Same number as AtScopeMedium, so this is the same game attachment under a second
            /// name. Whichever of the two names a lookup returns, both refer to one component.
            /// </summary>
            heavyRifleScopeMedium = 2698550338,
            /// <summary>
            /// Shares 2076495324 with AtArFlsh and militaryRifleFlashlight. Only one of these names
            /// appears when the value is turned back into text.
            /// </summary>
            heavyRifleFlashLight = 2076495324,
            /// <summary>
            /// Shares 2205435306 with AtArSupp, militaryRifleSuppressor and BattleRifle_Suppressor.
            /// </summary>
            heavyRifleSuppressor = 2205435306,
            /// <summary>
            /// Shares 202788691 with AtArAfGrip and TacticalRifleGrip.
            /// </summary>
            heavyRifleGrip = 202788691,
            heavyRifleCamo01 = 3969903833,

            // MilitaryRifleComponents
            militaryRifleDefaultClip = 759617595,
            militaryRifleExtendedClip = 1749732930,
            militaryRifleIronSights = 1803744149,
            /// <summary>
            /// Shares 2855028148 with AtScopeSmall.
            /// </summary>
            militaryRifleScope = 2855028148,
            militaryRifleFlashlight = 2076495324,
            militaryRifleSuppressor = 2205435306,

            // TacticalRifle
            TacticalRifleFlash = 2645680163,
            TacticalRifleExtendedClip = 2241090895,
            /// <summary>
            /// Shares 2805810788 with AtArSupp02 and TacSMGSuppressor.
            /// </summary>
            TacticalRifleSuppressor = 2805810788,
            TacticalRifleGrip = 202788691,

            //MicroSmgComponents
            MicroSmgDildodudeCamo = 2728189138,

            // PumpshotgunComponents
            PumpshotgunDildodudeCamo = 330905451,

            // PistolMk2Components
            PistolMk2DildodudeCamo = 1141184690,
            PistolMk2SideDildodudeCamo = 1011473080,

            // BatWeaponComponents
            BatCamoBlagueurs = 716207715,
            BatCamoSpatter = 446271089,
            BatCamoBulletHoles = 1045616099,
            BatCamoBurgerShot = 1336277129,
            BatCamoCluckinBell = 3781598220,
            BatCamoFatalIncursion = 3847267296,
            BatCamoLuchaLibre = 4145760117,
            BatCamoTrippy = 166784288,
            BatCamoTieDye = 2068729789,
            BatCamoWall = 1761389338,

            // KnifeWeapon
            KnifeCamoEyes = 370527443,
            KnifeCamoSpatter = 1109907117,
            KnifeCamoFlames = 2055456612,
            KnifeCamoLightning = 1690606566,
            KnifeCamoPills = 2661650347,
            KnifeCamoSnakeskin = 2833490983,
            KnifeCamoLuchaLibre = 2524544839,
            KnifeCamoTrippy = 2235227338,
            KnifeCamoTequilya = 3014965697,
            KnifeCamoOrangOTang = 3372082259,

            // WM29
            WM29Suppressor = 503494624,

            // TacSMG
            TacSMGDefaultClip = 943088878,
            TacSMGExtendedClip = 310778254,
            TacSMGSuppressor = 2805810788,
            /// <summary>
            /// Shares 2637152041 with AtScopeMacro.
            /// </summary>
            TacSMGMacroScope = 2637152041,

            // MicroSMG
            MicroSMGVarModFinish = 1964268374,

            // CarbineRifle
            CarbineRifleVarModFinish = 1605520746,

            // RPG
            RPGVarModFinish = 3054824576,

            // BattleRifle
            BattleRifle_DefaultClip = 4002533646,
            BattleRifle_ExtendedClip = 494808810,
            BattleRifle_Suppressor = 2205435306,

            // Skins
            CombatPistolSnowmanFinish = 1400690398,
            SpecialCarbineSkullSantaFinish = 297570058,
            HeavySniperSantasHelperFinish = 2275693123,

            /// <summary>
            /// 4294967295 is uint.MaxValue, with all 32 bits set. An int of -1 cast unchecked to
            /// this enum gives Invalid, so a signed all-ones value read back from the game compares
            /// equal to this member.
            /// </summary>
            Invalid = 4294967295
        }
        /// <summary>
        /// Game hashes for whole weapons, using the same unsigned 32-bit form as the component
        /// table above. The numbers must match the game's weapon hashes exactly for any lookup or
        /// give call to resolve to a real weapon. Unlike the component table, every value here is
        /// distinct, so converting a value back to its name is unambiguous.
        /// </summary>
        public enum ExpandedWeaponHash : uint
        {
            /// <summary>
            /// Unarmed is an ordinary nonzero hash. default(ExpandedWeaponHash) is 0, which is not
            /// Unarmed and names no member.
            /// </summary>
            Unarmed = 2725352035u,
            Pistol = 453432689u,
            PistolMk2 = 3219281620u,
            CombatPistol = 1593441988u,
            Pistol50 = 2578377531u,
            HeavyPistol = 3523564046u,
            VintagePistol = 137902532u,
            APPistol = 584646201u,
            SNSPistol = 3218215474u,
            SNSPistolMk2 = 2285322324u,
            DoubleActionRevolver = 2548703416u,
            Revolver = 3249783761u,
            RevolverMk2 = 3415619887u,
            MarksmanPistol = 3696079510u,
            FlareGun = 1198879012u,
            StunGun = 911657153u,
            UpNAtomizer = 2939590305u,
            GadgetPistol = 1470379660u,
            CeramicPistol = 727643628u,
            NavyRevolver = 2441047180u,
            MiniSMG = 3173288789u,
            SMG = 736523883u,
            SMGMk2 = 2024373456u,
            Gusenberg = 1627465347u,
            MicroSMG = 324215364u,
            AssaultSMG = 4024951519u,
            MachinePistol = 3675956304u,
            CombatPDW = 171789620u,
            MG = 2634544996u,
            CombatMG = 2144741730u,
            CombatMGMk2 = 3686625920u,
            /// <summary>
            /// This literal has no u suffix. It is below int.MaxValue, so it converts to the uint
            /// underlying type without change.
            /// </summary>
            UnholyHellbringer = 1198256469,
            AssaultRifle = 3220176749u,
            /// <summary>
            /// Member names here differ in capitalisation from similar names elsewhere, for example
            /// AssaultrifleMk2 against AssaultRifleMk2Camo in the component table. Enum.Parse is
            /// case-sensitive by default, so parsing from text must use the exact spelling shown.
            /// </summary>
            AssaultrifleMk2 = 961495388u,
            CarbineRifle = 2210333304u,
            CarbineRifleMk2 = 4208062921u,
            BullpupRifle = 2132975508u,
            BullpupRifleMk2 = 2228681469u,
            SpecialCarbine = 3231910285u,
            SpecialCarbineMk2 = 2526821735u,
            CompactRifle = 1649403952u,
            AdvancedRifle = 2937143193u,
            MilitaryRifle = 2636060646u,
            SawnOffShotgun = 2017895192u,
            PumpShotgun = 487013001u,
            PumpShotgunMk2 = 1432025498u,
            Musket = 2828843422u,
            SweeperShotgun = 317205821u,
            BullpupShotgun = 2640438543u,
            HeavyShotgun = 984333226u,
            AssaultShotgun = 3800352039u,
            DoubleBarrelShotgun = 4019527611u,
            CombatShotgun = 94989220u,
            SniperRifle = 100416529u,
            HeavySniper = 205991906u,
            HeavySniperMk2 = 177293209u,
            MarksmanRifle = 3342088282u,
            MarksmanRifleMk2 = 1785463520u,
            GrenadeLauncher = 2726580491u,
            Minigun = 1119849093u,
            RPG = 2982836145u,
            CompactGrenadeLauncher = 125959754u,
            HomingLauncher = 1672152130u,
            Railgun = 1834241177u,
            Widowmaker = 3056410471u,
            Grenade = 2481070269u,
            StickyBomb = 741814745u,
            ProximityMine = 2874559379u,
            Molotov = 615608432u,
            PipeBomb = 3125143736u,
            PetrolCan = 883325847u,
            Snowball = 126349499u,
            Ball = 600439132u,
            Flare = 1233104067u,
            BZGas = 2694266206u,
            Wrench = 419712736u,
            GolfClub = 1141786504u,
            Hammer = 1317494643u,
            Nightstick = 1737195953u,
            Crowbar = 2227010557u,
            Flashlight = 2343591895u,
            Dagger = 2460120199u,
            PoolCue = 2484171525u,
            Bat = 2508868239u,
            Knife = 2578778090u,
            BattleAxe = 3441901897u,
            KnuckleDuster = 3638508604u,
            Machete = 3713923289u,
            SwitchBlade = 3756226112u,
            Hatchet = 4191993645u,
            Bottle = 4192643659u,
            StoneHatchet = 940833800u,
            EMPLauncher = 3676729658u,
            HeavyRifle = 3347935668u,
            FertilizerCan = 406929569u,
            StungunMP = 1171102963u,
            PrecisionRifle = 1853742572u,
            TacticalRifle = 3520460075u,
            MetalDetector = 3684886537u,
            WM29Pistol = 465894841u,
            CandyCane = 1703483498u,
            XM3Railgun = 4272043364u,
            TacSMG = 350597077u,
            BattleRifle = 1924557585u,
            SnowballLauncher = 62870901u
        }
    }
}
