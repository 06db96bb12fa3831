/*
 * Declares the per-instance and shared state of a ScriptHookVDotNet script class that, being
 * partial, has its members split across several files; this part holds only fields and no
 * behaviour. Static fields are shared by every instance of the class and can be read or set from
 * other classes through the type name, while instance fields belong to the script object the
 * runtime creates. The List fields with initializers are allocated when an instance is
 * constructed. Every other field starts at its type's default: zero, false, null or a zero vector.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using LemonUI.Menus;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Runtime;
using System.Windows.Forms;

namespace CalveTix
{
    public partial class FingerprintHack : Script
    {

        /// <summary>
        /// A string, unlike the numeric index-like fields around it, so it is null until some code
        /// assigns it.
        /// </summary>
        public string SelectedButtonIndex;

        /// <summary>
        /// Static, so one value is shared by all instances and can be reached as
        /// FingerprintHack.FingerprintHackOn without a reference to the running script; it starts
        /// false.
        /// </summary>
        public static bool FingerprintHackOn;
        public static bool KeypadHackOn;

        /// <summary>
        /// Static int starting at 0, shared in the same way as the static flags above.
        /// </summary>
        public static int HackStage;

        public float MonitorAspectRatio;

        public bool DEBUGON;

        /// <summary>
        /// Four numbered ints kept as separate fields rather than an array, so code handling "the
        /// nth" value must name each field; all start at 0.
        /// </summary>
        public int ChoosenNumber1;
        public int ChoosenNumber2;
        public int ChoosenNumber3;
        public int ChoosenNumber4;

        public int CurrentLoadingSegment;
        public int CurrentSelectedTile;
        public int CurrentSelectedPrintID;
        /// <summary>
        /// Six tile ID fields, each paired by its number with one of the six PrintID fields below
        /// it; both sets start at 0.
        /// </summary>
        public int SelectedTile1ID;
        public int SelectedTile2ID;
        public int SelectedTile3ID;
        public int SelectedTile4ID;
        public int SelectedTile5ID;
        public int SelectedTile6ID;
        public int SelectedTile1PrintID;
        public int SelectedTile2PrintID;
        public int SelectedTile3PrintID;
        public int SelectedTile4PrintID;
        public int SelectedTile5PrintID;
        public int SelectedTile6PrintID;
        /// <summary>
        /// Starts false and stays false until some code sets it.
        /// </summary>
        public bool CreatedRandomPatterns;
        public int ChoosenRandomPattern;
        public int RandomPatternAt;
        public int CurrentPrint;
        public int StagesToComplete;
        public bool CheckingPrint;
        public int SelectionStage;
        public int DotHackFailed;
        /// <summary>
        /// Static, so its value is shared across all instances of the class rather than reset with
        /// each one.
        /// </summary>
        public static int HackFinishedID;
        public float screenaspectratio;
        public float PHTimeLeft;
        public int Selections;
        public int DiscTimer;
        public int PrintFlickerTimer;
        public int HighLightPrint;
        public int PatternTimer;
        public float CheckDelay;
        public int BarOn;
        public int LoadingTimer;
        public int ResizeMode;

        /// <summary>
        /// Six per-tile flags and five per-row flags starting at row 2, so there is no row-1
        /// counterpart; all start false.
        /// </summary>
        public bool BlipTile1;
        public bool BlipTile2;
        public bool BlipTile3;
        public bool BlipTile4;
        public bool BlipTile5;
        public bool BlipTile6;
        public bool BlipRow2;
        public bool BlipRow3;
        public bool BlipRow4;
        public bool BlipRow5;
        public bool BlipRow6;
        public int CurrentDot;
        public int BlipTimer1;
        public int BlipTimer2;
        /// <summary>
        /// Static flag shared through the type name, starting false.
        /// </summary>
        public static bool VideoPlaying;
        public int SoundId;

        /// <summary>
        /// Static int, while the HackTimer field after it is per-instance; both start at 0.
        /// </summary>
        public static int HackGUI;
        public int HackTimer;

        public int Number1;
        public bool GotNo1;
        public int Number2;
        public bool GotNo2;
        public int Number3;
        public bool GotNo3;
        /// <summary>
        /// Static, starting false, like the other static flags in this class.
        /// </summary>
        public static bool RunningPadLockMinigame;

        public bool PDLHackComplete;
        public bool SuccessHotwire;
        public static bool HotWireMinigameOn;

        /// <summary>
        /// Four numbered left/right pairs; together with the _nID, Correct_nID, RightNode_nLives
        /// and LeftNode_nLocked groups below, index n of one group lines up with index n of the
        /// others, and all start at 0.
        /// </summary>
        public int SelectedLeftNode_1;
        public int SelectedRightNode_1;
        public int SelectedLeftNode_2;
        public int SelectedRightNode_2;
        public int SelectedLeftNode_3;
        public int SelectedRightNode_3;
        public int SelectedLeftNode_4;
        public int SelectedRightNode_4;
        public bool LeftSelected;
        public int LeftNode;
        public bool RightSelected;
        public int RightNode;
        public int _1ID;
        public int _2ID;
        public int _3ID;
        public int _4ID;
        public int Correct_1ID;
        public int Correct_2ID;
        public int Correct_3ID;
        public int Correct_4ID;
        public int RightNode_1Lives;
        public int RightNode_2Lives;
        public int RightNode_3Lives;
        public int RightNode_4Lives;
        public int TokensSelected;
        public float HotwireloadingDelay;
        public float HotwireloadingDelayTimer;
        public int LeftNode_1Locked;
        public int LeftNode_2Locked;
        public int LeftNode_3Locked;
        public int LeftNode_4Locked;
        public float HotwireTimeLeft;
        public float LastNodeX;
        public float LastNodeY;
        public bool SelectingNode;
        /// <summary>
        /// Scaleform references are null until assigned, so they must be set before any member is
        /// called on them.
        /// </summary>
        public Scaleform scaleform;
        public Scaleform scaleform2;
        public float RoundedNumber;
        public float NumberAtCheck;

        /// <summary>
        /// Static flag shared through the type name, starting false.
        /// </summary>
        public static bool PlayingVoltageMG;

        /// <summary>
        /// Three right and three left numbered ints, followed by matching VT node fields for
        /// positions 1 to 3; every one starts at 0.
        /// </summary>
        public int RNo1;
        public int RNo2;
        public int RNo3;
        public int LNo1;
        public int LNo2;
        public int LNo3;
        public int VTL1node;
        public int VTR1node;
        public int VTL2node;
        public int VTR2node;
        public int VTL3node;
        public int VTR3node;
        public int VTL1nodeSelected;
        public int VTR1nodeSelected;
        public int VTL2nodeSelected;
        public int VTR2nodeSelected;
        public int VTL3nodeSelected;
        public int VTR3nodeSelected;
        public int RightNodeOn;
        public int LeftNodeOn;
        public bool SelectedLN1;
        public bool SelectedRN1;
        public bool SelectedLN2;
        public bool SelectedRN2;
        public bool SelectedLN3;
        public bool SelectedRN3;
        public int NodeOn;
        public int Delay;
        public bool AwaitingDelay;
        public int WrongDelay;

        /// <summary>
        /// Static, while Print, PrintDict and PrintNum are per-instance; PrintDict is a string and
        /// so starts null.
        /// </summary>
        public static bool CopyPrintHackOn;
        public int Print;
        public string PrintDict;
        public int PrintNum;

        public int Selection1;
        public int Selection2;
        public int Selection3;
        public int Selection4;
        public int Selection5;
        public int Selection6;
        public int Selection7;
        public int Selection8;
        /// <summary>
        /// Both static, so any count kept in them is shared by every instance and keeps its value
        /// between uses within the same run; both start at 0.
        /// </summary>
        public static int HacksCompleted;
        public static int HacksToComplete;
        public bool Checking;

        public int CDPoint;
        public bool PHHackSuccess;
        public bool ActiveHack;

        public static bool BruteforceStartInstantly;
        /// <summary>
        /// No access modifier, so private; it is null until constructed.
        /// </summary>
        VariableTimer MyHackingTimer;
        public bool HackingSuccess;
        public bool HackDone;
        public static int BruteforceType;
        public int GUIMT;
        public float GUIPosY;
        public float GUIPosX;
        public bool IPHackDone;
        public bool BruteForcehackDone;
        public int HackToComplete;
        public bool Active;
        /// <summary>
        /// Static int shared through the type name, starting at 0.
        /// </summary>
        public static int FIBHackPercentAmt;

        public int LaptopMovie;
        public Scaleform GUIscaleform;
        /// <summary>
        /// Private and null until assigned, like the private FrozenVehicle and scaleformloading
        /// fields after it.
        /// </summary>
        Scaleform InstructionalButtons;
        Vehicle FrozenVehicle;
        public bool firstbounce;
        int scaleformloading;
        /// <summary>
        /// Static flags and a static int shared through the type name, starting false and 0.
        /// </summary>
        public static bool GUIOn;
        public static bool SecuroServPhoneHackOn;
        public static int SecuroServPhoneHack;

        public int VirusStage;
        /// <summary>
        /// Static float, so progress stored here is visible to other classes without an instance;
        /// it starts at 0.
        /// </summary>
        public static float SecuroServ_UploadProgress;
        public int uploadtimer;
        public int uploadviruskeypad;
        public int hacksounds;
        public float uploadcomplete;

        /// <summary>
        /// Static pair reachable from other classes; the three private ints after it are
        /// per-instance and start at 0.
        /// </summary>
        public static bool AppTrackifyOn;
        public static int AppTrackify;
        int TrackifySequence;
        int TrackifySeq;
        int NextTrackifyCall;
        public bool AppTrackifyWasRunning;

        /// <summary>
        /// Static flag and int shared through the type name, starting false and 0.
        /// </summary>
        public static bool CircuitHackOn;
        public static int CircuitHack;
        public string Direction;
        /// <summary>
        /// Twenty private floats, fVar10 through fVar29, all starting at 0.0f.
        /// </summary>
        float fVar10;
        float fVar11;
        float fVar12;
        float fVar13;
        float fVar14;
        float fVar15;
        float fVar16;
        float fVar17;
        float fVar18;
        float fVar19;
        float fVar20;
        float fVar21;
        float fVar22;
        float fVar23;
        float fVar24;
        float fVar25;
        float fVar26;
        float fVar27;
        float fVar28;
        float fVar29;
        /// <summary>
        /// GTA.Math.Vector2 is a struct, so these start as (0, 0) rather than null.
        /// </summary>
        public Vector2 StartPoint;
        public Vector2 EndPoint;
        public int RecordRouteTimer;
        public int ScratchInt166;
        public int descriptionTimer;
        public int NextCallFrameTimer;
        public bool ShowingCurrentHackComplete;
        public Vector2 Port2Pos;
        /// <summary>
        /// ScriptSettings starts null and must be assigned before its values can be read.
        /// </summary>
        public ScriptSettings Config;
        public int CreatedCollisions;
        public int TrailSound;
        /// <summary>
        /// Static string, null until assigned.
        /// </summary>
        public static string BruteforcePassword;

        /// <summary>
        /// Allocated for each instance at construction, so they are empty but never null at first.
        /// </summary>
        public List<ButtonData> ButtonIndex = new List<ButtonData>();
        public List<PrintTileID> PrintId = new List<PrintTileID>();
        public float loadingBarTop;
        public float loadingBarBottom;

        public bool PlayBoth;
        public bool TRYDL;
        public bool IpTry;
        public bool DrawHackScaleform;
        public int IpTryFailedTimer;
        public int hackingScaleform;
        public int Hacking_Index;
        public float Hacking_Lives;
        public int IPSound;
        public int MoveSound;

        /// <summary>
        /// Nine string lists, Prints plus eight numbered sections, each allocated empty at
        /// construction.
        /// </summary>
        public List<string> Prints = new List<string>();
        public List<string> Section1Print = new List<string>();
        public List<string> Section2Print = new List<string>();
        public List<string> Section3Print = new List<string>();
        public List<string> Section4Print = new List<string>();
        public List<string> Section5Print = new List<string>();
        public List<string> Section6Print = new List<string>();
        public List<string> Section7Print = new List<string>();
        public List<string> Section8Print = new List<string>();

        public float ActualRotation;
        public float Rotation;

        /// <summary>
        /// Declared without initializers, so these four lists stay null until assigned; calling Add
        /// on one before then throws a NullReferenceException.
        /// </summary>
        public List<float> Node1Warnings;
        public List<float> Node2Warnings;
        public List<float> Node3Warnings;
        public List<float> Node4Warnings;

        /// <summary>
        /// Eight column Y floats, each paired by its position with one of the eight column flags
        /// and one of the eight Bar...Up flags below.
        /// </summary>
        public float colOneY;
        public float colTwoY;
        public float colThreeY;
        public float colFourY;
        public float colFiveY;
        public float colSixY;
        public float colSevenY;
        public float colEightY;
        public bool column1;
        public bool column2;
        public bool column3;
        public bool column4;
        public bool column5;
        public bool column6;
        public bool column7;
        public bool column8;
        /// <summary>
        /// Per-instance flags that all start false.
        /// </summary>
        public bool skip1;
        public bool skip2;
        public bool skip3;
        public bool loadingin;
        public bool BarOneUp;
        public bool BarTwoUp;
        public bool BarThreeUp;
        public bool BarFourUp;
        public bool BarFiveUp;
        public bool BarSixUp;
        public bool BarSevenUp;
        public bool BarEightUp;
        public int currentbar;
        public int indexx;

        /// <summary>
        /// Both lists are allocated empty at construction; LevelChosen after them starts at 0.
        /// </summary>
        public List<Vector6> CurrentSnakeLines = new List<Vector6>();
        public List<Vector2> SnakeLinesPositions = new List<Vector2>();
        public int LevelChosen;
    }
}
