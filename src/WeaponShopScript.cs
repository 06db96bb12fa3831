/*
 * Holds the shared state and a few helper routines for a game script built on the GTA scripting
 * library's Script base class. Most data sits in static fields, so every WeaponShopScript object
 * and any code that can see the class read and write one copy: business ownership, stock, supplies
 * and crate counts, drug-lab statistics, world entry points, livery colors, Avenger vehicle
 * handles, weapon-shop lists and heist result values. Static fields start at zero, false or null
 * until assigned; the list fields start either empty or with fixed entries. The helpers push long
 * help text to the screen in chunks, load models by waiting until they are ready, and build
 * colored text markup from RGB values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GTA;
using GTA.Native;
using GTA.Math;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;
using LemonUI.Elements;
using System.Windows.Forms;
using System.Drawing;
using Control = GTA.Control;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using Point = System.Drawing.Point;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        #region Variables
        #region Gobal Variables
        /// <summary>
        /// Starts empty, and being static it is one list for every instance, so entries stay until
        /// something removes them.
        /// </summary>
        public static List<Vehicle> SavedVehiclesInUse = new List<Vehicle>();
        public static Prop SafehouseReloadedGunProp;
        public static bool CSAGUIActive;
        public static int MissionPayment;
        public static Prop CSA_Chair;
        public static Prop ArcadeChair;
        /// <summary>
        /// Both strings are null until assigned, so any comparison or Length call on them needs a
        /// null check first.
        /// </summary>
        public static string MissionActive;
        public static string GUIScreenActive;

        /// <summary>
        /// Each business below has an amount and a value pair; both are plain ints that start at 0,
        /// and nothing here limits them to a range.
        /// </summary>
        public static int BikerBusinessStockAmt;
        public static int BikerBusinessStockValue;

        public static int ExecutiveBusinessStockAmt;
        public static int ExecutiveBusinessStockValue;


        public static int GunrunningBusinessStockAmt;
        public static int GunrunningBusinessStockValue;


        public static int SmugglersRunBusinessStockAmt;
        public static int SmugglersRunBusinessStockValue;

        public static int AfterhoursBusinessStockAmt;
        public static int AfterhoursBusinessStockValue;


        public static int DoomsdayHeistBusinessStockAmt;
        public static int DoomsdayHeistBusinessStockValue;


        public static int DCARBusinessStockAmt;
        public static int DCARBusinessStockValue;

        public static int ArenaWarBusinessStockAmt;
        public static int ArenaWarBusinessStockValue;


        public static int CelebritySolutionsAgencyBusinessStockAmt;
        public static int CelebritySolutionsAgencyBusinessStockValue;


        public static int LamarsCustomClassicsBusinessStockAmt;
        public static int LamarsCustomClassicsBusinessStockValue;


        /// <summary>
        /// The Owned counters are ints rather than bools, so any test on them is a numeric
        /// comparison; each starts at 0.
        /// </summary>
        public static bool ExecutiveGUIon;
        public static int ExecutiveOwned;

        public static bool GunrunningGUIon;
        public static int GunrunningOwned;
        public static int GunrunningSupplies;
        public static int GunrunningStock;

        public static bool AfterhoursGUIon;
        public static int AfterhoursOwned;
        public static int AfterhoursPopularity;
        public static int AfterhoursSupplies;
        public static int AfterhoursStock;


        public static bool SmugglersRunGUIon;
        public static int SmugglersRunOwned;
        public static int SmugglersRunSupplies;
        public static int SmugglersRunStock;


        public static bool CocaineGUIon;
        public static int CocaineOwned;
        public static int CocaineSupplies;
        public static int CocaineStock;

        public static bool WeedGUIon;
        public static int WeedOwned;
        public static int WeedSupplies;
        public static int WeedStock;

        public static bool MethGUIon;
        public static int MethOwned;
        public static int MethSupplies;
        public static int MethStock;

        public static bool ForgeryGUIon;
        public static int ForgeryOwned;
        public static int ForgerySupplies;
        public static int ForgeryStock;

        public static bool CounterfeitGUIon;
        public static int CounterfeitOwned;
        public static int CounterfeitSupplies;
        public static int CounterfeitStock;
        /// <summary>
        /// These purchase markers and the MCbusinessLoc values are ints that start at 0; their
        /// numbering is not fixed by anything shown here.
        /// </summary>
        public static int ForgeryBought;
        public static int MoneyPrinterBought;
        public static int WeedFarmBought;
        public static int CocaineBought;
        public static int MethLabBought;

        public static int MethMCbusinessLoc;
        public static int WeedMCbusinessLoc;
        public static int CocaineMCbusinessLoc;
        public static int CounterfietMCbusinessLoc;
        public static int ForgeryMCbusinessLoc;



        /// <summary>
        /// One JustPurchased int per business, plus one reset marker, all starting at 0.
        /// </summary>
        public static int BusinessPass_JustPurchased;
        public static int JustResetBikerMCBusineses;
        public static int Afterhours_JustPurchased;
        public static int Arenawar_JustPurchased;
        public static int DoomsdayHeist_JustPurchased;
        public static int DCAR_JustPurchased;
        public static int Executive_JustPurchased;
        public static int CSA_JustPurchased;
        public static int LCC_JustPurchased;
        public static int SmugglersRun_JustPurchased;
        public static int Bikers_JustPurchased;
        public static int Gunrunning_JustPurchased;

        /// <summary>
        /// Holds vehicle hashes rather than spawned vehicles, so entries stay valid after any
        /// vehicle is deleted; it starts empty.
        /// </summary>
        public static List<VehicleHash> SimeonChoosenVehicles = new List<VehicleHash>();

        public static int PrisonMoney;

        /// <summary>
        /// Stored as a uint, the raw form of a weapon hash, so it converts to or from WeaponHash
        /// with a cast.
        /// </summary>
        public static uint CurrentEquippedGun;
        public static Prop Gun;
        public static Prop GunObject;
        /// <summary>
        /// Starts empty and is shared by all instances, so props added for one gun stay listed
        /// until cleared.
        /// </summary>
        public static List<Prop> GunComponents = new List<Prop>();
        public static float GunHeading;
        public static bool UpdateGun;

        public static int MOC_GunLockerInUse;
        public static Camera WeaponCamera;
        public static bool ModifyingWeapons;
        #endregion

        #region Local Variables

        /// <summary>
        /// Instance initializer that reads GameplayCamera.FieldOfView once, when the script object
        /// is built, so it holds the field of view at that moment, not a live value.
        /// </summary>
        public float RequestedFov = GameplayCamera.FieldOfView;
        /// <summary>
        /// Static and set to false explicitly, which is also its default.
        /// </summary>
        public static bool OverideSelection = false;
        /// <summary>
        /// Null until assigned, so reading settings or ReloadKey before then fails.
        /// </summary>
        public ScriptSettings SHVDNConfig;
        public string ReloadKey;
        #endregion

        #region Drug Stuff 

        #region METH LAB
        /// <summary>
        /// The meth lab block is repeated with the same member names for the weed farm, cocaine
        /// lockup, counterfeit cash and document forgery below, so a change to one block's fields
        /// usually needs matching changes in the other four.
        /// </summary>
        public static bool MethLab_InitialSetupDone;
        public static bool MethLab_EquipmentUpgrade;
        public static bool MethLab_StaffUpgrade;
        public static bool MethLab_SecurityUpgrade;

        /// <summary>
        /// Earnings are a float while the success and fail counters are ints, so mixing them in one
        /// sum promotes to float.
        /// </summary>
        public static float MethLab_TotalEarnings;
        public static int MethLab_TotalResupplySuccess;
        public static int MethLab_TotalResupplyFails;
        public static int MethLab_TotalSales_LS;
        public static int MethLab_TotalFails_LS;
        public static int MethLab_TotalSales_BC;
        public static int MethLab_TotalFails_BC;

        public static int MethLab_Supplies;

        public static int MethLab_ProductionCeased_NoSupplies;
        public static int MethLab_ProductionCeased_NoRaided;
        public static int MethLab_ProductionCeased_NoCapacity;

        public static bool MethLab_StoppedProducing;

        //Per Item costs and earnings 
        public static float MethLab_BuySuppliesMultiplier;
        /// <summary>
        /// The multipliers and the SET values are floats and start at 0, so any price built by
        /// multiplying with them is 0 until they are set.
        /// </summary>
        public static float MethLab_SellProductMutliplier;
        public static int MethLab_ProductMax;
        public static int MethLab_ProductBags;
        public static float MethLab_ProductValue;
        public static float SETMethLab_ProductValue;
        public static float SETMethLab_SellPrice;
        #endregion
        #region WEED FARM
        public static bool WeedFarm_InitialSetupDone;
        public static bool WeedFarm_EquipmentUpgrade;
        public static bool WeedFarm_StaffUpgrade;
        public static bool WeedFarm_SecurityUpgrade;

        public static float WeedFarm_TotalEarnings;
        public static int WeedFarm_TotalResupplySuccess;
        public static int WeedFarm_TotalResupplyFails;
        public static int WeedFarm_TotalSales_LS;
        public static int WeedFarm_TotalFails_LS;
        public static int WeedFarm_TotalSales_BC;
        public static int WeedFarm_TotalFails_BC;
       
        public static int WeedFarm_Supplies;

        public static int WeedFarm_ProductionCeased_NoSupplies;
        public static int WeedFarm_ProductionCeased_NoRaided;
        public static int WeedFarm_ProductionCeased_NoCapacity;

        public static bool WeedFarm_StoppedProducing;

        //Per Item costs and earnings 
        public static float WeedFarm_BuySuppliesMultiplier;
        public static float WeedFarm_SellProductMutliplier;
        public static int WeedFarm_ProductMax;
        public static int WeedFarm_ProductBags;
        public static float WeedFarm_ProductValue;
        public static float SETWeedFarm_ProductValue;
        public static float SETWeedFarm_SellPrice;
        #endregion
        #region CocaineLockup
        public static bool CocaineLockup_InitialSetupDone;
        public static bool CocaineLockup_EquipmentUpgrade;
        public static bool CocaineLockup_StaffUpgrade;
        public static bool CocaineLockup_SecurityUpgrade;

        public static float CocaineLockup_TotalEarnings;
        public static int CocaineLockup_TotalResupplySuccess;
        public static int CocaineLockup_TotalResupplyFails;
        public static int CocaineLockup_TotalSales_LS;
        public static int CocaineLockup_TotalFails_LS;
        public static int CocaineLockup_TotalSales_BC;
        public static int CocaineLockup_TotalFails_BC;
      
        public static int CocaineLockup_Supplies;

        public static int CocaineLockup_ProductionCeased_NoSupplies;
        public static int CocaineLockup_ProductionCeased_NoRaided;
        public static int CocaineLockup_ProductionCeased_NoCapacity;

        public static bool CocaineLockup_StoppedProducing;
        public static float CocaineLockup_BuySuppliesMultiplier;
        public static float CocaineLockup_SellProductMutliplier;
        public static int CocaineLockup_ProductMax;
        public static int CocaineLockup_ProductBags;
        public static float CocaineLockup_ProductValue;
        public static float SETCocaineLockup_ProductValue;
        public static float SETCocaineLockup_SellPrice;

        #endregion
        #region Counterfeit Cash Operation
        public static bool CounterfeitOffice_InitialSetupDone;
        public static bool CounterfeitOffice_EquipmentUpgrade;
        public static bool CounterfeitOffice_StaffUpgrade;
        public static bool CounterfeitOffice_SecurityUpgrade;

        public static float CounterfeitOffice_TotalEarnings;
        public static int CounterfeitOffice_TotalResupplySuccess;
        public static int CounterfeitOffice_TotalResupplyFails;
        public static int CounterfeitOffice_TotalSales_LS;
        public static int CounterfeitOffice_TotalFails_LS;
        public static int CounterfeitOffice_TotalSales_BC;
        public static int CounterfeitOffice_TotalFails_BC;
       
        public static int CounterfeitOffice_Supplies;

        public static int CounterfeitOffice_ProductionCeased_NoSupplies;
        public static int CounterfeitOffice_ProductionCeased_NoRaided;
        public static int CounterfeitOffice_ProductionCeased_NoCapacity;

        public static bool CounterfeitOffice_StoppedProducing;
        public static float CounterfeitOffice_BuySuppliesMultiplier;
        public static float CounterfeitOffice_SellProductMutliplier;
        public static int CounterfeitOffice_ProductMax;
        public static int CounterfeitOffice_ProductBags;
        public static float CounterfeitOffice_ProductValue;
        public static float SETCounterfeitOffice_ProductValue;
        public static float SETCounterfeitOffice_SellPrice;
        #endregion
        #region DocumentForgery
        public static bool DocumentForgery_InitialSetupDone;
        public static bool DocumentForgery_EquipmentUpgrade;
        public static bool DocumentForgery_StaffUpgrade;
        public static bool DocumentForgery_SecurityUpgrade;

        public static float DocumentForgery_TotalEarnings;
        public static int DocumentForgery_TotalResupplySuccess;
        public static int DocumentForgery_TotalResupplyFails;
        public static int DocumentForgery_TotalSales_LS;
        public static int DocumentForgery_TotalFails_LS;
        public static int DocumentForgery_TotalSales_BC;
        public static int DocumentForgery_TotalFails_BC;
       
        public static int DocumentForgery_Supplies;

        public static int DocumentForgery_ProductionCeased_NoSupplies;
        public static int DocumentForgery_ProductionCeased_NoRaided;
        public static int DocumentForgery_ProductionCeased_NoCapacity;

        public static bool DocumentForgery_StoppedProducing;
        public static float DocumentForgery_BuySuppliesMultiplier;
        public static float DocumentForgery_SellProductMutliplier;
        public static int DocumentForgery_ProductMax;
        public static int DocumentForgery_ProductBags;
        public static float DocumentForgery_ProductValue;
       
        public static float SETDocumentForgery_ProductValue;
        public static float SETDocumentForgery_SellPrice;

        #endregion
        #endregion

        /// <summary>
        /// Buy-state flags and the target business id for a motorcycle-club purchase; all start
        /// false or 0.
        /// </summary>
        public static bool SuccessfullyBuyMCBusiness;
        public static bool CannotBuyMCBusiness;
        public static bool IsBuyingMcBusiness;
        public static int MCBusinessToBuy;

        public static bool ExitingOpenRoadGUI;
        public static bool TheOpenRoadGUI;

        public static bool DrugTraffickingModActive;
        #region HEIST VARIABLES

        public static bool LastMarkDeath;
        /// <summary>
        /// Private static, so only this class reads it, and one value covers all instances.
        /// </summary>
        private static int messageTime;
        

        /// <summary>
        /// Members without explicit values are numbered from 0 in order: None is 0, Button_Disabled
        /// 1, Button_Off_LP 2, and so on up to CHALLENGE_POINT at 30.
        /// </summary>
        public enum ScaleformSound
        {
            None,
            Button_Disabled,
            Button_Off_LP,
            Button_On,
            Cash_Register_Positive,
            Cursor,
            Fail,
            Power_Down,
            Power_Up,
            Proximity_Beeps_LP,
            Purge,
            Purge_All,
            Radar_Ping,
            RDR_Bonus_Positive,
            RDR_Hint,
            RDR_Ingame_Score_Loop,
            Reposition,
            Screen_Transition_Down,
            Screen_Transition_Up,
            Text_Arrive_Alert_1_Stinger,
            Text_Arrive_Alert_2_Stinger,
            Text_Arrive_Alert_3_Stinger,
            Text_Arrive_Alert_4_Stinger,
            Text_Arrive_Alert_5_Stinger,
            Text_Delete_Text,
            Text_Hover,
            Text_Recieved,
            Text_Select,
            Whoosh_In,
            Whoosh_Out, 
            CHALLENGE_POINT,
            /// <summary>
            /// The explicit 1 here and 2 on Nagative repeat the values of Button_Disabled and
            /// Button_Off_LP, so a stored 1 or 2 cannot tell which name of each pair was meant, and
            /// converting it back to a name may give either one.
            /// </summary>
            Positive = 1,

            Nagative = 2
        }
        /// <summary>
        /// An enum field defaults to 0, so this starts as None.
        /// </summary>
        public static ScaleformSound ScaleformSoundID;
        public static int Passed_Index;
        private static int Scale;
        /// <summary>
        /// Pairs a name with two ints, Taken and noTaken; the constructor only copies the three
        /// arguments.
        /// </summary>
        public class ScaleformColourEntry
        {
            public string name;
            public int Taken;
            public int noTaken;

            public ScaleformColourEntry(string name, int Taken, int noTaken)
            { 
                this.name = name;
                this.Taken = Taken;
                this.noTaken = noTaken;
            }

            /// <summary>
            /// Declared static inside the nested class, so it is reached as
            /// ScaleformColourEntry.ScaleformColors; it holds six fixed entries, and the last two
            /// have 0 for both numbers.
            /// </summary>
            public static List<ScaleformColourEntry> ScaleformColors = new List<ScaleformColourEntry>() {new ScaleformColourEntry("CS_AC_HEIST7_CLOUD", 157, 156), new ScaleformColourEntry("CS_AC_HEIST7", 6, 11), new ScaleformColourEntry("SA_HEIST3_CLOUD", 170, 169), new ScaleformColourEntry("GL_AC", 15, 15), new ScaleformColourEntry("SSA_AC_CHALLENGE_METER", 0, 0), new ScaleformColourEntry("MP_MM_VEH_FREE_CENTER", 0, 0) };
        }

        /// <summary>
        /// ShowScaleform and the other flags in this heist block start false.
        /// </summary>
        public static bool ShowScaleform;
        public static ScaleformColour ScaleformColor;

 
        public static bool ShowCountdown;
        public static bool CanReduceLives;
        #endregion


        #region PLAYER COMPANION

        /// <summary>
        /// LastHash and the heist segment and timer ints below are instance fields, so unlike the
        /// statics they belong to one WeaponShopScript object.
        /// </summary>
        public uint LastHash;
        /// <summary>
        /// Null until a companion ped is assigned; the Block flags next to it start false.
        /// </summary>
        public static Ped PlayerCompanion_Companion;
        public static bool PlayerCompanion_IsWithCompanion;
        public static bool PlayerCompanion_BlockFollowThisFrame;
        public static bool PlayerCompanion_BlockJumpThisFrame;
        public static bool PlayerCompanion_BlockInteractionMessageThisFrame;
        #endregion

        public int HeistPassedScaleformSegment1;
        public int HeistPassedScaleformSegment2;
        public int HeistPassedScaleformSegment3;

        /// <summary>
        /// Static initializer that reads Game.Player.Name once, when the type is first used, so a
        /// later name change is not reflected here.
        /// </summary>
        public static string Player_Name = Game.Player.Name;
        /// <summary>
        /// HeistPassedScreen is static while DisplayTimer is per instance; the strings start null
        /// and HeistTake starts at 0.
        /// </summary>
        public static int HeistPassedScreen;
        public int DisplayTimer;
        public static bool ShowHeistFailed;
        public static bool ShowHeistPassed;
        public static string HeistName;
        public static string HeistFailedReason;
        public static int HeistTake;
        public static string HeistMedal;

        #region BUSINESS MANOP VARIABLES  




        #region BUSINESS STUFF 
        /// <summary>
        /// Both timers are instance ints that start at 0.
        /// </summary>
        public int GunLockerCheck;

        public int TimeSinceLastEaseCam;
    
       


        /// <summary>
        /// Ped handles that stay null until a ped is created and stored.
        /// </summary>
        public static Ped Executive_Assistant;

        public static Ped CSA_Assistant;

        public static Ped BikerBusiness_Clay;

        #region EXECUTIVE BUSINESS CUSTOMER

        /// <summary>
        /// Each business has an entry point, and some also have a helipad and a garage; any offsets
        /// added in an initializer are summed once, when the type is initialized.
        /// </summary>
        public static Vector3 Executive_Business_Enter = new Vector3(-1398.948f, 456.688f, 112.3034f);

        /// <summary>
        /// Z here is 125.0337 + 0.35 + 2, which is stored as 127.3837.
        /// </summary>
        public static Vector3 Executive_HeliPad = new Vector3(-1424.883f, 488.5624f, 125.0337f + 0.35f + 2);

        public static Vector3 Executive_Garage = new Vector3(-1439.195f, 447.4503f, 107.7654f);

      

        /// <summary>
        /// The business blocks below share one shape: level, current crates, maximum crates, XP, a
        /// camera flag and a receive count, all ints or bools that start at 0 or false.
        /// </summary>
        public static int Executive_Business_Level;
        public static int Executive_Business_CurrentBusinessCrates;
        public static int Executive_Business_MaxBusinessCrates;

        public static int Executive_Business_CurrentXP;
        public static bool Executive_Business_Displaying_EnterBusinessCam;
        public static int Executive_Business_BusinessCrates_Recieve;
        #endregion

        #region BIKER BUSINESS CUSTOMER



        /// <summary>
        /// Z is 60.63382 + 0.35, stored as 60.98382.
        /// </summary>
        public static Vector3 Biker_Business_Enter = new Vector3(1369.549f, -1501.294f, 60.63382f + 0.35f);
       

        public static int Biker_Business_Level;
        public static int Biker_Business_CurrentBusinessCrates;
        public static int Biker_Business_MaxBusinessCrates;

        public static int Biker_Business_CurrentXP;
        public static bool Biker_Business_Displaying_EnterBusinessCam;
        public static int Biker_Business_BusinessCrates_Recieve;
        #endregion

        #region SMUGGELERS BUSINESS CUSTOMER

    

     

        public static Vector3 SmuggelersRun_Business_Enter = new Vector3(405.3824f, 2056.671f, 27.30895f + 0.35f);

        public static int SmuggelersRun_Business_Level;
        public static int SmuggelersRun_Business_CurrentBusinessCrates;
        public static int SmuggelersRun_Business_MaxBusinessCrates;

        public static int SmuggelersRun_Business_CurrentXP;
        public static bool SmuggelersRun_Business_Displaying_EnterBusinessCam;
        public static int SmuggelersRun_Business_BusinessCrates_Recieve;
        #endregion

        #region GUNRUNNING BUSINESS CUSTOMER
       




        public static Vector3 Gunrunning_Business_Enter = new Vector3(-167.3005f, 2641.49f, 38.02863f + 0.35f);

        public static int Gunrunning_Business_Level;
        public static int Gunrunning_Business_CurrentBusinessCrates;
        public static int Gunrunning_Business_MaxBusinessCrates;

        public static int Gunrunning_Business_CurrentXP;
        public static bool Gunrunning_Business_Displaying_EnterBusinessCam;
        public static int Gunrunning_Business_BusinessCrates_Recieve;
        #endregion

        #region DOOMSDAY BUSINESS CUSTOMER
       

        /// <summary>
        /// Z is 41.55726 - 0.25 + 0.35, stored as 41.65726.
        /// </summary>
        public static Vector3 DoomsdayHeist_Business_Enter = new Vector3(475.3252f, 3027.956f, 41.55726f - 0.25f + 0.35f);

        public static int DoomsdayHeist_Business_Level;
        public static int DoomsdayHeist_Business_CurrentBusinessCrates;
        public static int DoomsdayHeist_Business_MaxBusinessCrates;

        public static int DoomsdayHeist_Business_CurrentXP;
        /// <summary>
        /// In this block the camera flag and receive count drop the _Business_ part of the name
        /// used by the other blocks.
        /// </summary>
        public static bool DoomsdayHeist_Displaying_EnterBusinessCam;
        public static int DoomsdayHeist_BusinessCrates_Recieve;
        #endregion

        #region LCC BUSINESS CUSTOMER
      

        /// <summary>
        /// Z is 18.36098 + 1 + 0.35, stored as 19.71098.
        /// </summary>
        public static Vector3 LCC_Business_Enter = new Vector3(202.9215f, -2114.296f, 18.36098f + 1f + 0.35f);

        public static int LCC_Business_Level;
        public static int LCC_Business_CurrentBusinessCrates;
        public static int LCC_Business_MaxBusinessCrates;

        public static int LCC_Business_CurrentXP;
        public static bool LCC_Business_Displaying_EnterBusinessCam;
        public static int LCC_Business_BusinessCrates_Recieve;
        #endregion

        #region CSA BUSINESS CUSTOMER
        public static Vector3 CSA_Business_Enter = new Vector3(-2332.134f, 3469.09f, 30.48627f + 0.35f);


        /// <summary>
        /// Z is 48.96365 + 1.25 + 2, stored as 52.21365.
        /// </summary>
        public static Vector3 CSA_HeliPad = new Vector3(-2366.044f, 3492.635f, 48.96365f + 1.25f + 2);
        public static Vector3 CSA_Garage = new Vector3(-2363.082f, 3498.785f, 32.80223f);

        public static int CSA_Business_Level;
        public static int CSA_Business_CurrentBusinessCrates;
        public static int CSA_Business_MaxBusinessCrates;

        public static int CSA_Business_CurrentXP;
        public static bool CSA_Business_Displaying_EnterBusinessCam;
        public static int CSA_Business_BusinessCrates_Recieve;
        #endregion

        #region ARENA WAR BUSINESS CUSTOMER
        public static Vector3 Arena_Business_Enter = new Vector3(-158.1794f, -2066.419f, 30.94554f + 0.35f);

        public static int Arena_Business_Level;
        public static int Arena_Business_CurrentBusinessCrates;
        public static int Arena_Business_MaxBusinessCrates;

        public static int Arena_Business_CurrentXP;
        public static bool Arena_Business_Displaying_EnterBusinessCam;
        public static int Arena_Business_BusinessCrates_Recieve;
        #endregion

        #region AFTERHOURS BUSINESS CUSTOMER

        public static Vector3 Afterhours_Business_Enter = new Vector3(677.2493f, 2557.435f, 17.40244f+ 0.35f);


        public static Vector3 Afterhours_Garage = new Vector3(663.1262f, 2557.863f, 14.43557f);

        public static int Afterhours_Business_Level;
        public static int Afterhours_Business_CurrentBusinessCrates;
        public static int Afterhours_Business_MaxBusinessCrates;

        public static int Afterhours_Business_CurrentXP;
        public static bool Afterhours_Business_Displaying_EnterBusinessCam;
        public static int Afterhours_Business_BusinessCrates_Recieve;
        #endregion

        #region DCAR BUSINESS CUSTOMER
        /// <summary>
        /// The DCAR fields use DCARBusiness_ with no separator, unlike the other blocks.
        /// </summary>
        public static Vector3 DCARBusiness_Enter = new Vector3(546.7904f, -192.9581f, 54.48955f+ 0.35f);


        /// <summary>
        /// Z is 82.65891 + 1 + 2, stored as 85.65891.
        /// </summary>
        public static Vector3 DCARHeliPad = new Vector3(533.3183f, -173.8669f, 82.65891f+ 1f + 2);
        public static Vector3 DCARGarage = new Vector3(552.6045f, -171.9616f, 54.28911f);

        public static int DCARBusiness_Level;
        public static int DCARBusiness_CurrentBusinessCrates;
        public static int DCARBusiness_MaxBusinessCrates;

        public static int DCARBusiness_CurrentXP;
        public static bool DCARBusiness_Displaying_EnterBusinessCam;
        public static int DCARBusiness_BusinessCrates_Recieve;

        #endregion

        #region BUSINESS HELPER CODE
        /// <summary>
        /// The Arcade menu and pool are null until built; Arcade_Menus starts empty.
        /// </summary>
        public static bool BusinessHelper_Displaying_DeliverCratesUI;
        public static NativeMenu Arcade_MainMenu;
        public static ObjectPool Arcade_ObjectPool;
        public static List<NativeMenu> Arcade_Menus = new List<NativeMenu>();

        #endregion

        /// <summary>
        /// BusinessCratesToAddToBusiness is a string, so whatever reads it matches a business by
        /// text, and a null value matches none.
        /// </summary>
        public static int BusinessCratesToAdd;
        public static string BusinessCratesToAddToBusiness;

        /// <summary>
        /// Starts empty and is shared by all instances.
        /// </summary>
        public static List<Vehicle> BusinessVehicles = new List<Vehicle>();
        public static bool DisplayingCannotEnterGarageMsg;
        #endregion

        #region FOR CUSTOM LIVERYS
      

        /// <summary>
        /// Each livery has an int for whether to use a character color, a bool for whether it is
        /// being changed, and a Vector3 that holds the color, which starts at (0, 0, 0).
        /// </summary>
        public static int Change_Arena_UseCharColor;
        public static bool Changing_ArenaWar_Colors;
        public static Vector3 ArenaWar_Colors;

        public static int Change_AfterHours_UseCharColor;
        public static bool Changing_AfterHours_Colors;
        public static Vector3 AfterHours_Colors;

        public static int Change_CSA_UseCharColor;
        public static bool Changing_CSA_Colors;
        public static Vector3 CSA_Colors;

        public static int Change_DoomsdayHeist_UseCharColor;
        public static bool Changing_DoomsdayHeist_Colors;
        public static Vector3 DoomsdayHeist_Colors;

        public static int Change_DCAR_UseCharColor;
        public static bool Changing_DCAR_Colors;
        public static Vector3 DCAR_Colors;

        public static int Change_Executive_UseCharColor;
        public static bool Changing_Executive_Colors;
        public static Vector3 Executive_Colors;

        public static int Change_Biker_UseCharColor;
        public static bool Changing_Biker_Colors;
        public static Vector3 Biker_Colors;

        public static int Change_Gunrunning_UseCharColor;
        public static bool Changing_Gunrunning_Colors;
        public static Vector3 Gunrunning_Colors;

        public static int Change_SmuggglersRun_UseCharColor;
        public static bool Changing_SmuggglersRun_Colors;
        public static Vector3 SmuggglersRun_Colors;

        public static int Change_LCC_UseCharColor;
        public static bool Changing_LCC_Colors;
        public static Vector3 LCC_Colors;

        public static int Change_Arcade_UseCharColor;
        public static bool Changing_Arcade_Colors;
        public static Vector3 Arcade_Colors;

        #endregion

        #region AVENGER
        #region STANDALONE 

        /// <summary>
        /// The Standalone and Business Avenger sets mirror each other field by field, so code for
        /// one must use its own suffix or it will read the other Avenger's state.
        /// </summary>
        public static Vehicle Avenger_Standalone;
        public static Vehicle Avenger_CargoBayVehicle_Standalone;

        public static Vehicle Avenger_Thruster_Standalone;

        public static bool Avenger_UsingTurret_Standalone;

        public static bool InAvenger_Standalone;

        public static bool Avenger_Standalone_PreventSavingNewVehicle;
        public static bool Avenger_Standalone_PreventSwappingCargoBayVehicle;



        /// <summary>
        /// The point is stored as (-1306.76446, -2921.13761, 20.39531), each axis being the first
        /// literal plus or minus the offsets that follow it.
        /// </summary>
        public static Vector3 Avenger_Standalone_Cargobay_Enter = new Vector3(-1269.464f - 37.30046f, -2902.838f - 18.29961f, 13.94531f + 0.35f + 6.10f);

        /// <summary>
        /// Ints rather than bools, so they can hold more than two states; both start at 0.
        /// </summary>
        public static int Avenger_Standalone_ForceSaveCurrentVehicle;
        public static int Avenger_Standalone_ForceDeleteCargoBayVehicle;
        #endregion
        #region BUSINESS 
        public static Vehicle Avenger_Business;
        public static Vehicle Avenger_CargoBayVehicle_Business;

        public static Vehicle Avenger_Thruster_Business;

        public static bool Avenger_UsingTurret_Business;

        public static bool InAvenger_Business;

        public static bool Avenger_Business_PreventSavingNewVehicle;
        public static bool Avenger_Business_PreventSwappingCargoBayVehicle;



        /// <summary>
        /// The point is stored as (463.09836, 2975.07125, -23.74341), computed the same way as the
        /// standalone cargo bay point.
        /// </summary>
        public static Vector3 Avenger_Business_Cargobay_Enter = new Vector3(505.711f-42.61264f, 3017.293f-42.22175f, -30.09341f+0.35f + 6);

        public static int Avenger_Business_ForceSaveCurrentVehicle;
        public static int Avenger_Business_ForceDeleteCargoBayVehicle;
        #endregion
        #endregion

        #region FREECAM STUFF
        /// <summary>
        /// Private static, so the free camera's rotation offsets and speed are kept across
        /// instances; Precision is public.
        /// </summary>
        private static float OffsetRotX;
        private static float OffsetRotY;
        private static float OffsetRotZ;
        private static float FreeCamSpeed;
        public static float Precision;
        #endregion

        #region LANNOVIK BUSINESS MOD CAMERA
        /// <summary>
        /// OverrideBusinessId is null until set, so it selects no business by default.
        /// </summary>
        public static bool OverrideShowBusinessEnterCam;
        public static string OverrideBusinessId;
        #endregion

        public static bool BusinessModsShowDebug;
        #endregion

        /// <summary>
        /// Instance state for the gun locker; the bools start false and the timer at 0.
        /// </summary>
        public bool GunLockerOpenLastCheck;
        public int CheckGunlockerOpenTimer;
        public bool GunlockerIsRunning;

        /// <summary>
        /// The props and the object pool are null until created.
        /// </summary>
        public Prop CameraHolder;
        public Prop CameraProp;
        public ObjectPool CurrentGunlockerObjectPool;

        public static bool RebreatherEquipped;
        public static Prop Rebreather;
        public bool AwaitingInitialMenu;
        /// <summary>
        /// LiveryColor is static, so one value is shared by every instance.
        /// </summary>
        public static int LiveryColor;
        public NativeListItem<object> ComponentSelectList;
        public NativeItem Enable;

        /// <summary>
        /// Raw uint hashes that start at 0 until assigned.
        /// </summary>
        public static uint SecurityModMicroSmg;
        public static uint SecurityModPumpshotgun;
        public static uint SecurityModAppistol;

        public partial class PurchaseableWeapon
        {
            /// <summary>
            /// PurchaseOnce marks a mod that is bought a single time; the other entries have it
            /// false.
            /// </summary>
            public VehicleWeaponHash WeaponHash;
            public bool PurchaseOnce;

            public PurchaseableWeapon(VehicleWeaponHash WeaponHash, bool PurchaseOnce)
            {
                this.WeaponHash = WeaponHash;
                this.PurchaseOnce = PurchaseOnce;
            }
        }

        /// <summary>
        /// Nine entries in fixed order, four of them with PurchaseOnce true: AssaultRifle, Railgun,
        /// HomingRocket and DualMinigun.
        /// </summary>
        public static List<PurchaseableWeapon> WeaponMods = new List<PurchaseableWeapon>()
        {
            new PurchaseableWeapon(VehicleWeaponHash.AssaultRifle, true),
            new PurchaseableWeapon(VehicleWeaponHash.Rotors, false),
            new PurchaseableWeapon(VehicleWeaponHash.Rocket, false),
            new PurchaseableWeapon(VehicleWeaponHash.MicroSMG, false),
            new PurchaseableWeapon(VehicleWeaponHash.MG, false),
            new PurchaseableWeapon(VehicleWeaponHash.Railgun, true),
            new PurchaseableWeapon(VehicleWeaponHash.HomingRocket, true),
            new PurchaseableWeapon(VehicleWeaponHash.Minigun, false),
            new PurchaseableWeapon(VehicleWeaponHash.DualMinigun, true)
        };
        /// <summary>
        /// Maps a weapon hash to its cost. The hash is given as a raw uint, as native hash values
        /// are, and kept as the WeaponHash it stands for; the cost is read as Price.
        /// </summary>
        public partial class WeaponPrice
        {
            /// <summary>
            /// Cost is set in the constructor to the same number as Price, but they are separate
            /// fields, so changing one later leaves the other as it was.
            /// </summary>
            public int Cost;

            public WeaponPrice(uint WeaponHash, int Cost)
            {
                // Casting a uint to an enum never checks the value, so a number that matches no
                // WeaponHash member is kept unchanged.
                this.WeaponHash = (WeaponHash)WeaponHash;
                this.Cost = Cost;
                this.Price = Cost;
            }
        }

        /// <summary>
        /// Nine entries, all with a cost of 0, so any price read from this list is 0.
        /// </summary>
        public static List<WeaponPrice> WeaponPrices = new List<WeaponPrice>()
        {
            new WeaponPrice(2210333304, 0),
            new WeaponPrice(4002964109, 0),
            new WeaponPrice(1339527355, 0),
            new WeaponPrice(1596213255, 0),
            new WeaponPrice(2853216395, 0),
            new WeaponPrice(1273328958, 0),
            new WeaponPrice(1880015858, 0),
            new WeaponPrice(2881894588, 0),
            new WeaponPrice(1492866397, 0),
        };

        /// <summary>
        /// Both lists start empty and are shared by every instance.
        /// </summary>
        public static List<ObjectPool> GunlockerPools = new List<ObjectPool>();
        public static List<NativeMenu> GunlockerInitialMenus = new List<NativeMenu>();

        /// <summary>
        /// Menu items are instance fields and stay null until built, so using any of them first
        /// needs the menu built.
        /// </summary>
        public NativeMenu AllWeaponsMenu;
        public NativeItem getWeapon;
        public NativeItem Divider;
        public NativeListItem<object> LWTint;
        public NativeItem LWBuyTint;
        public NativeListItem<object> NWTint;
        public NativeItem NWBuyTint;
        public NativeItem TintDivider;
        public NativeListItem<object> WeaponList;
        /// <summary>
        /// Null until filled; currenthash, being an enum, starts at the 0 value.
        /// </summary>
        public WeaponHash[] allweaponhashes;
        public WeaponHash currenthash;

        public partial class ExpandedWeaponData
        {
            /// <summary>
            /// Carries a weapon's display name, group, notes, whether it can be bought in the gun
            /// locker and which attachments can be had.
            /// </summary>
            public WeaponHash WeaponHash;

            public string Name;
            public string WeaponGroup;
            public List<string> Comments;

            public bool IsWeaponObtainable;
            public bool IsBuyableInGunlocker;
            public List<WeaponComponentHash> AttachmentsObtainable;

            public bool AddToListObtainable;

            /// <summary>
            /// Appends to the list made in the constructor, which is never null after construction.
            /// </summary>
            public void AddComment(string Comment)
            {
                Comments.Add(Comment);
            }

            /// <summary>
            /// IsWeaponObtainable defaults to true when the last argument is left out.
            /// </summary>
            public ExpandedWeaponData(WeaponHash WeaponHash, string Name, string WeaponGroup, string Comment, bool IsBuyableInGunlocker, List<WeaponComponentHash> AttachmentsObtainable, bool AddToListObtainable, bool IsWeaponObtainable = true)
            {
                this.WeaponHash = WeaponHash;
                this.Name = Name;
                this.WeaponGroup = WeaponGroup;
                // Comments always starts with exactly one entry, the Comment argument, even when
                // that argument is null.
                Comments = new List<string>();
                Comments.Clear();
                Comments.Add(Comment);

                this.IsBuyableInGunlocker = IsBuyableInGunlocker;
                // The field ends up as the caller's own list, not a copy, so adding to
                // AttachmentsObtainable changes the list passed in, and a null argument leaves the
                // field null.
                this.AttachmentsObtainable = new List<WeaponComponentHash>() { };
                this.AttachmentsObtainable.Clear();
                this.AttachmentsObtainable = AttachmentsObtainable;

                this.IsWeaponObtainable = IsWeaponObtainable;
                this.AddToListObtainable = AddToListObtainable;
            }
        }

        /// <summary>
        /// Starts empty and is shared by every instance.
        /// </summary>
        public static List<ExpandedWeaponData> ExpandedWeaponDataList = new List<ExpandedWeaponData>() { };
        public bool IsinLSCM;

        /// <summary>
        /// A Vector3 field starts at (0, 0, 0).
        /// </summary>
        public Vector3 Spot;
        #endregion
        #region Utilties
        /// <summary>
        /// Builds a help message from helpText and shows it; a null helpText throws at its Length,
        /// and an empty one adds no text at all.
        /// </summary>
        public static void DisplayHelpTextThisFrame(string helpText, int Shape)
        {
            // Opens a help-text command whose text is made from the substrings added below.
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "CELL_EMAIL_BCON");

            // Text goes in slices of at most 99 characters; a 250-character string is sent as
            // slices of 99, 99 and 52.
            const int gxtEntryLength = 99;

            for (int i = 0; i < helpText.Length; i += gxtEntryLength)
            {
                // Math.Min shortens the last slice so Substring never reads past the end of the
                // string.
                Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, helpText.Substring(i, Math.Min(gxtEntryLength, helpText.Length - i)));
            }

            // Shape goes in the last argument; the first three are fixed as 0, 0 and 1.
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, Shape);
        }
        /// <summary>
        /// Loads a model by name and returns it; the overloads below follow the same steps for
        /// VehicleHash, PedHash and int.
        /// </summary>
        public static Model RequestModel(string Name)
        {
            Model RequestedModel = new Model(Name);
            // Request with 250 waits up to 250 ms for the model; its result is not checked, as the
            // loop below keeps waiting.
            RequestedModel.Request(250);
            if (RequestedModel.IsInCdImage && RequestedModel.IsValid)
            {
                // Waits in 50 ms steps with no upper limit, so the call returns only once the
                // model has loaded; Script.Wait yields the running script, so this holds up the
                // caller's tick for that time.
                while (!RequestedModel.IsLoaded)
                    Script.Wait(50);
                return RequestedModel;
            }
            else
            {
                // A model that is not in the game files or not valid is released and still
                // returned, so callers must check IsValid or IsLoaded before using it.
                RequestedModel.MarkAsNoLongerNeeded();
                return RequestedModel;
            }
        }
        /// <summary>
        /// Same steps as the string overload, starting from a VehicleHash.
        /// </summary>
        public static Model RequestModel(VehicleHash Name)
        {
            Model RequestedModel = new Model(Name);
            RequestedModel.Request(250);
            if (RequestedModel.IsInCdImage && RequestedModel.IsValid)
            {
                while (!RequestedModel.IsLoaded)
                    Script.Wait(50);
                return RequestedModel;
            }
            else
            {
                RequestedModel.MarkAsNoLongerNeeded();
                return RequestedModel;
            }
        }
        /// <summary>
        /// Same steps as the string overload, starting from a PedHash.
        /// </summary>
        public static Model RequestModel(PedHash Name)
        {
            Model RequestedModel = new Model(Name);
            RequestedModel.Request(250);
            if (RequestedModel.IsInCdImage && RequestedModel.IsValid)
            {
                while (!RequestedModel.IsLoaded)
                    Script.Wait(50);
                return RequestedModel;
            }
            else
            {
                RequestedModel.MarkAsNoLongerNeeded();
                return RequestedModel;
            }
        }
        /// <summary>
        /// Same steps as the string overload, starting from a raw int hash.
        /// </summary>
        public static Model RequestModel(int Name)
        {
            Model RequestedModel = new Model(Name);
            RequestedModel.Request(250);
            if (RequestedModel.IsInCdImage && RequestedModel.IsValid)
            {
                while (!RequestedModel.IsLoaded)
                    Script.Wait(50);
                return RequestedModel;
            }
            else
            {
                RequestedModel.MarkAsNoLongerNeeded();
                return RequestedModel;
            }
        }

        /// <summary>
        /// Treats X, Y and Z as red, green and blue; (255, 128, 0) gives "#FF8000".
        /// </summary>
        public static string ConvertRGBColortoHex(Vector3 RGB)
        {
            string returnstring = "";
            // The float-to-int casts drop any fraction, so 127.9 becomes 127; a channel outside 0
            // to 255 makes Color.FromArgb throw.
            System.Drawing.Color colour = System.Drawing.Color.FromArgb((int)RGB.X, (int)RGB.Y, (int)RGB.Z);
            // A color made with FromArgb is not a named color, so ToHtml gives the # form and not
            // a color name.
            returnstring += ColorTranslator.ToHtml(colour);
            return returnstring;
        }

        /// <summary>
        /// Wraps a hex color in a font tag opening with the ~w~ token; both "FF8000" and "#FF8000"
        /// give ~w~&lt;font color="#FF8000"&gt;. Text after it should be closed with
        /// EndCustomColor.
        /// </summary>
        public static string StartCustomColor(string HTMLColor)
        {
            string hexColor = HTMLColor;
            if (hexColor.Contains("#"))
            {
                // Replace removes every #, not just a leading one, and the next line adds back
                // exactly one.
                hexColor = hexColor.Replace("#", "");
            }
            hexColor = "#" + hexColor;
            // Convert.ToString on a string returns it unchanged.
            return "~w~" + System.Convert.ToString("<font color=\"" + hexColor + "\">");
        }
        /// <summary>
        /// Closes the font tag opened by StartCustomColor; without it the color carries on into the
        /// rest of the text.
        /// </summary>
        public static string EndCustomColor()
        {
            return "</font>";
        }

        #endregion

        /// <summary>
        /// Static auto-properties: the int starts at 0 and the vehicle at null.
        /// </summary>
        public static int SaveVehicleAsPersistantRide { get; set; }

        public static Vehicle VehicleAsPersistantRide { get; set; }

    }
}
