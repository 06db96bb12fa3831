/*
 * Runs the per-tick logic of a gun locker weapon shop and its preview camera. OnTick keeps the
 * preview props in the player's interior room and manages a rebreather prop attached to the
 * player's head. Every two seconds it polls whether any gun locker menu pool is visible, then
 * either builds an orbiting preview camera or tears it down. While the locker is open, look input
 * rotates a hidden pivot prop (CameraHolder), and the camera sits 0.7 units off that pivot, aimed
 * back at it, so the view circles the displayed gun. The class's fields (Gun, WeaponCamera,
 * CameraHolder, CameraProp, GunLockerOpenLastCheck, GunlockerIsRunning) carry this state between
 * ticks, and OnShutdown deletes whatever is left.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Math;
using GTA.Native;
using GTA.UI;
using LemonUI;
using LemonUI.Menus;

namespace CalveTix
{
    public partial class WeaponShopScript : GTA.Script
    {
        /// <summary>
        /// Requests three scaleform movies by name through a native called by hash and stores their
        /// handles in the three segment fields. It then blocks, yielding 10 ms per check, until
        /// each handle reports loaded in turn. There is no timeout, so the calling tick stalls
        /// until all three finish loading.
        /// </summary>
        public void RequestMissionPassScaleform()
        {
            HeistPassedScaleformSegment1 = Function.Call<int>((Hash)0x65E7E78842E74CDB, "MP_CELEBRATION_BG");
            HeistPassedScaleformSegment2 = Function.Call<int>((Hash)0x65E7E78842E74CDB, "MP_CELEBRATION_FG");
            HeistPassedScaleformSegment3 = Function.Call<int>((Hash)0x65E7E78842E74CDB, "MP_CELEBRATION");
            while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment1))
            {
                Wait(10);
            }
            while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment2))
            {
                Wait(10);
            }
            while (!Function.Call<bool>(Hash.HAS_SCALEFORM_MOVIE_LOADED, HeistPassedScaleformSegment3))
            {
                Wait(10);
            }
        }

        /// <summary>
        /// Replaces any existing preview camera with a new one 0.6 units along Gun's local Y axis,
        /// created with rotation (0,0,86) and field of view 100. It hides and freezes the player
        /// and blends script cameras in over 3000 ms. Gun must already be set, because its offset
        /// position is read unconditionally.
        /// </summary>
        public void CreateWeaponCamera()
        {
            // When a camera already exists, the player is made visible and unfrozen and script
            // rendering is blended off before the old camera is deleted, so the player is never
            // left hidden between the two cameras.
            if (WeaponCamera != null)
            {
                if (Game.Player.Character.Weapons.CurrentWeaponObject != null)
                {
                    Game.Player.Character.Weapons.CurrentWeaponObject.Opacity = 255;
                }
                Game.Player.Character.IsVisible = true;
                Game.Player.Character.IsPositionFrozen = false;
                World.RenderingCamera = WeaponCamera;
                WeaponCamera.FieldOfView = RequestedFov;

                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 3000, 1, 0);
                WeaponCamera.IsActive = false;
                WeaponCamera.Delete();
            }
            WeaponCamera = World.CreateCamera(Gun.GetOffsetPosition(new Vector3(
                0.0f,
                0.6f,
                0.0f
                )), new Vector3(0, 0, 86), 100);
            WeaponCamera.Position = Gun.GetOffsetPosition(new Vector3(
                0.0f,
                0.6f,
                0.0f
                ));
            // The player stays hidden and frozen until the locker closes or the camera is rebuilt,
            // and both of those paths undo it.
            Game.Player.Character.IsVisible = false;
            Game.Player.Character.IsPositionFrozen = true;
            WeaponCamera.IsActive = true;
            WeaponCamera.FarClip = 2000.0f;
            Function.Call(Hash.RENDER_SCRIPT_CAMS, 1, 1, 3000, 1, 0);
            // Starts the ease window. For example, at GameTime 10000 this becomes 13000, and until
            // then OnTick ignores look input and keeps the pivot aligned with the gun's heading,
            // which matches the 3000 ms camera blend.
            TimeSinceLastEaseCam = Game.GameTime + 3000;
        }

        /// <summary>
        /// Scans every pool and skips null entries. It returns true if any pool has a visible menu.
        /// The last visible pool in list order becomes CurrentGunlockerObjectPool, which OnTick
        /// processes each frame. If no pool is visible, that field keeps its previous value.
        /// </summary>
        public bool GunlockerOpen()
        {
            bool IsOpen = false;
            foreach (var GunlockerPool in GunlockerPools)
            {
                if (GunlockerPool != null)
                {
                    if (GunlockerPool.AreAnyVisible)
                    {
                        CurrentGunlockerObjectPool = GunlockerPool;
                        IsOpen = true;
                    }
                }
            }
            return IsOpen;
        }

        /// <summary>
        /// Turns a rotation in degrees into a unit forward vector using pitch (X) and yaw (Z) only,
        /// and ignores roll (Y). 0.017453292 is pi/180. For example, (0,0,0) gives (0,1,0), and
        /// (0,0,90) gives (-1,0,0), because -sin 90° = -1 and cos 90° = 0. The components always
        /// have length 1, since sin²z·cos²x + cos²z·cos²x + sin²x = 1.
        /// </summary>
        public Vector3 RotationToDirection(Vector3 rotation)
        {
            var radX = 0.017453292f * rotation.X;
            var radY = 0.017453292f * rotation.Y;
            var radZ = 0.017453292f * rotation.Z;
            Vector3 radians = new Vector3(radX, radY, radZ);
            return new Vector3((float)(-System.Math.Sin(radians.Z) * System.Math.Abs(System.Math.Cos(radians.X))), (float)(System.Math.Cos(radians.Z) * System.Math.Abs(System.Math.Cos(radians.X))), (float)System.Math.Sin(radians.X));
        }

        /// <summary>
        /// Forwards all fifteen arguments, in declared order, to a native called through its hash.
        /// The arguments are positional, so reordering parameters changes what the native receives.
        /// </summary>
        public void ATTACH_ENTITY_TO_ENTITY(Entity entity1, Entity entity2, int boneIndex, float xPos, float yPos, float zPos, float xRot, float yRot, float zRot, bool p9, bool useSoftPinning, bool collision, bool isPed, int vertexIndex, bool fixedRot)
        {
            Function.Call((Hash)0x6B9BBD38AB0796DF, new InputArgument[]
            {
                entity1,
                entity2,
                boneIndex,
                xPos,
                yPos,
                zPos,
                xRot,
                yRot,
                zRot,
                p9,
                useSoftPinning,
                collision,
                isPed,
                vertexIndex,
                fixedRot
            });
        }
        /// <summary>
        /// Same call as the overload above, with Pos and Rot split into their X, Y and Z components
        /// in that order.
        /// </summary>
        public void ATTACH_ENTITY_TO_ENTITY(Entity entity1, Entity entity2, int boneIndex, Vector3 Pos, Vector3 Rot, bool p9, bool useSoftPinning, bool collision, bool isPed, int vertexIndex, bool fixedRot)
        {
            Function.Call((Hash)0x6B9BBD38AB0796DF, new InputArgument[]
            {
                entity1,
                entity2,
                boneIndex,
                Pos.X,
                Pos.Y,
                Pos.Z,
                Rot.X,
                Rot.Y,
                Rot.Z,
                p9,
                useSoftPinning,
                collision,
                isPed,
                vertexIndex,
                fixedRot
            });
        }

        /// <summary>
        /// Yaw limits for the camera pivot, set to 75 degrees either side of the starting yaw
        /// during the ease window and applied to CameraHolder's Z rotation.
        /// </summary>
        public float MinRotationZ { get; set; }
        public float MaxRotationZ { get; set; }

        /// <summary>
        /// Static, so the value is shared by every instance and can be set without one.
        /// </summary>
        public static int LastSavedWeaponCheck { get; set; }
        public static WeaponHash LastSavedWeapon { get; set; }

        /// <summary>
        /// Sets the static check flag to 1 and records the weapon in a single call.
        /// </summary>
        public static void SetSaveWeaonToMk2AmmoGiverThisFrame(WeaponHash Weapon)
        {
            WeaponShopScript.LastSavedWeaponCheck = 1;
            WeaponShopScript.LastSavedWeapon = Weapon;
        }

        /// <summary>
        /// Runs once per script tick. In order, it keeps the props in the player's room, updates
        /// the rebreather, polls the locker state, shows the open prompt, tears down the preview on
        /// close, drives the orbit camera while the locker is open, and finally draws overlays and
        /// sets weapon opacity while anything is active.
        /// </summary>
        public void OnTick(object Sender, EventArgs e)
        {
            // While the last poll found the locker open, each existing preview entity gets
            // collision turned off and is forced into the interior at the player's position and
            // the player's room key. The room key comes from a native called by hash on the player
            // ped and is queried again for each entity.
            if (GunLockerOpenLastCheck)
            {
                if (Gun != null)
                {
                    Gun.IsCollisionEnabled = false;
                    Vector3 GunPlayerPos = Game.Player.Character.Position;
                    int interior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, GunPlayerPos.X, GunPlayerPos.Y, GunPlayerPos.Z);
                    int roomKey = Function.Call<int>((Hash)0x47C2A06D4F5F424B, Game.Player.Character);
                    Function.Call(Hash.FORCE_ROOM_FOR_ENTITY, Gun, interior, roomKey);
                }

                if (GunObject != null)
                {
                    GunObject.IsCollisionEnabled = false;
                    Vector3 GunPlayerPos = Game.Player.Character.Position;
                    int interior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, GunPlayerPos.X, GunPlayerPos.Y, GunPlayerPos.Z);
                    int roomKey = Function.Call<int>((Hash)0x47C2A06D4F5F424B, Game.Player.Character);
                    Function.Call(Hash.FORCE_ROOM_FOR_ENTITY, GunObject, interior, roomKey);
                }
                if (CameraHolder != null)
                {
                    CameraHolder.IsCollisionEnabled = false;
                    Vector3 GunPlayerPos = Game.Player.Character.Position;
                    int interior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, GunPlayerPos.X, GunPlayerPos.Y, GunPlayerPos.Z);
                    int roomKey = Function.Call<int>((Hash)0x47C2A06D4F5F424B, Game.Player.Character);
                    Function.Call(Hash.FORCE_ROOM_FOR_ENTITY, CameraHolder, interior, roomKey);
                }
                if (CameraProp != null)
                {
                    CameraProp.IsCollisionEnabled = false;
                    Vector3 GunPlayerPos = Game.Player.Character.Position;
                    int interior = Function.Call<int>(Hash.GET_INTERIOR_AT_COORDS, GunPlayerPos.X, GunPlayerPos.Y, GunPlayerPos.Z);
                    int roomKey = Function.Call<int>((Hash)0x47C2A06D4F5F424B, Game.Player.Character);
                    Function.Call(Hash.FORCE_ROOM_FOR_ENTITY, CameraProp, interior, roomKey);
                }
            }
            // When the rebreather is not equipped, the underwater time limit is reset to -1 and
            // any leftover prop is deleted and cleared, so equipping again builds a fresh one.
            if (!RebreatherEquipped)
            {
                Function.Call(Hash.SET_PED_MAX_TIME_UNDERWATER, Game.Player.Character, -1f);
                if (Rebreather != null)
                {
                    Rebreather.Delete();
                    Rebreather = null;
                }
            }
            if (RebreatherEquipped)
            {
                // While the rebreather is equipped, the limit is 250 each tick. The prop is fully
                // opaque only while the player swims or swims underwater, and invisible otherwise.
                Function.Call(Hash.SET_PED_MAX_TIME_UNDERWATER, Game.Player.Character, 250f);
                if (Rebreather != null)
                {
                    if (Game.Player.Character.IsSwimmingUnderWater || Game.Player.Character.IsSwimming)
                    {
                        Rebreather.Opacity = 255;
                    }
                    else
                    {
                        Rebreather.Opacity = 0;
                    }
                }
                // The prop is created once and attached to the IKHead bone, with offsets tuned per
                // character. Any model other than the three named ones uses the same offsets as
                // Michael. It starts invisible, and the next tick's swimming check decides whether
                // it shows.
                if (Rebreather == null)
                {
                    Rebreather = World.CreateProp(RequestModel("reh_prop_reh_rebreather_01a"), Game.Player.Character.Position, false, false);

                    if (Game.Player.Character.Model == PedHash.Trevor)
                    {
                        ATTACH_ENTITY_TO_ENTITY(Rebreather, Game.Player.Character, Game.Player.Character.Bones[Bone.IKHead].Index, -0.064f, 0.127f, 0, 0, -90, 180, false, false, false, false, 2, true);
                    }
                    else if (Game.Player.Character.Model == PedHash.Franklin)
                    {
                        ATTACH_ENTITY_TO_ENTITY(Rebreather, Game.Player.Character, Game.Player.Character.Bones[Bone.IKHead].Index, -0.071f, 0.141f, 0, 0, -90, 180, false, false, false, false, 2, true);
                    }
                    else if (Game.Player.Character.Model == PedHash.Michael)
                    {
                        ATTACH_ENTITY_TO_ENTITY(Rebreather, Game.Player.Character, Game.Player.Character.Bones[Bone.IKHead].Index, -0.071f, 0.138f, 0, 0, -90, 180, false, false, false, false, 2, true);
                    }
                    else
                    {
                        ATTACH_ENTITY_TO_ENTITY(Rebreather, Game.Player.Character, Game.Player.Character.Bones[Bone.IKHead].Index, -0.071f, 0.138f, 0, 0, -90, 180, false, false, false, false, 2, true);
                    }
                    Rebreather.Opacity = 0;
                }
            }


            // Polls the locker at most every 2000 ms. For example, a poll at GameTime 5000
            // schedules the next one at 7000, so GunLockerOpenLastCheck can lag the menus by up to
            // two seconds. A closed result clears GunlockerIsRunning, so the next opening builds a
            // new preview session.
            if (Game.GameTime >= CheckGunlockerOpenTimer)
            {
                CheckGunlockerOpenTimer = Game.GameTime + 2000;
                GunLockerOpenLastCheck = GunlockerOpen();
                if (!GunLockerOpenLastCheck)
                {
                    GunlockerIsRunning = false;
                }
            }
            GunLockerCheck = Game.GameTime + 2500;
            // GetLocation runs on every tick while no preview session is running.
            if (!GunlockerIsRunning)
            {
                GetLocation();
            }
            // The shop opens with Context at the gun locker's marker.
            CurrentGunlockerObjectPool.Process();
            // CurrentGunlockerObjectPool is dereferenced without a check, so it must be assigned
            // before the first tick. The prompt appears only when DisplayGun is set, no menu of
            // the current pool is visible, and the player is within 5 units of GunLockerMarker.
            // Pressing the control opens the first initial menu.
            if (DisplayGun && !CurrentGunlockerObjectPool.AreAnyVisible && GetDistance(Game.Player.Character.Position, GunLockerMarker) < 5)
            {
                DisplayHelpTextThisFrame("Press ~INPUT_CONTEXT~ to open the Gun Locker", -1);
                if (Game.IsControlJustPressed(GTA.Control.Context))
                {
                    GunlockerInitialMenus[0].Visible = true;
                }
            }

            // On close, the staging props, the gun and the camera are removed and script cams
            // blend back over 3000 ms. This only happens if Gun is set, once a close, as Gun and
            // the camera are let go.
            if (!GunLockerOpenLastCheck)
            {
                if (Gun != null)
                {
                    // Runs only while Gun is still set. Because Gun is nulled at the end of this
                    // block, teardown happens once per close, and control is handed back to the
                    // player before the gun is deleted.
                    AwaitingInitialMenu = false;
                    if (CameraHolder != null)
                    {
                        CameraHolder.Delete();
                    }
                    if (CameraProp != null)
                    {
                        CameraProp.Delete();
                    }
                    Game.Player.CanControlCharacter = true;
                    Gun.Delete();
                    Gun = null;

                    if (WeaponCamera != null)
                    {
                        Game.Player.Character.IsVisible = true;
                        Game.Player.Character.IsPositionFrozen = false;
                        WeaponCamera.IsActive = false;
                        WeaponCamera.Delete();
                        WeaponCamera = null;
                        Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 1, 3000, 1, 0);
                    }
                }
            }
            if (GunLockerOpenLastCheck)
            {
                // The phone control is blocked on every frame the locker counts as open, whether
                // or not the camera exists yet.
                Game.DisableControlThisFrame(GTA.Control.Phone);
                if (WeaponCamera != null)
                {
                    // Both helper props are hidden each frame. They exist only as pivot and anchor
                    // points. This dereferences them before the null check below, so they must
                    // already have been created alongside the camera.
                    CameraProp.Opacity = 0;
                    CameraHolder.Opacity = 0;
                    Function.Call(Hash.DISABLE_CONTROL_ACTION, 2, (int)GTA.Control.Phone, true);
                    Function.Call(Hash.DISABLE_CONTROL_ACTION, 2, 19, true);
                    Game.DisableControlThisFrame(GTA.Control.SelectWeapon);
                    Game.DisableControlThisFrame(GTA.Control.PhoneUp);
                    Game.DisableControlThisFrame(GTA.Control.Attack);
                    Game.Player.CanControlCharacter = true;

                    if (CameraHolder == null)
                    {
                        // Rebuilds both helper props if the holder is missing. The prop sits at
                        // the camera and the holder 0.1 units below the gun, both using Gun's
                        // rotation, so Gun must be set here.
                        CameraProp = World.CreateProp(RequestModel("hei_Prop_heist_box"), WeaponCamera.Position, Gun.Rotation, false, false);
                        CameraHolder = World.CreateProp(RequestModel("hei_Prop_heist_box"), Gun.GetOffsetPosition(new Vector3(0, 0, -0.1f)), Gun.Rotation, false, false);
                    }

                    // Look input accumulates into the offsets: the normalized control value times
                    // Precision times 4 is subtracted each tick. For example, if Precision were 1,
                    // a full right deflection of 1.0 lowers OffsetRotZ by 4 degrees per tick.
                    OffsetRotX -= Game.GetControlValueNormalized(GTA.Control.LookUpDown) * WeaponShopScript.Precision * 4.0f;
                    OffsetRotZ -= Game.GetControlValueNormalized(GTA.Control.LookLeftRight) * WeaponShopScript.Precision * 4.0f;

                    // Pitch offset is clamped to ±90 before it is used.
                    if (OffsetRotX > 90d)
                        OffsetRotX = 90;
                    else if (OffsetRotX < -90d)
                        OffsetRotX = -90;

                    if (Game.GameTime >= TimeSinceLastEaseCam)
                    {
                        // After the ease window, pitch input OffsetRotX goes into the holder's Y
                        // component and OffsetRotZ into its yaw. This is why the Y clamps below
                        // limit the effective pitch to -30..35.
                        CameraHolder.Rotation = new Vector3(OffsetRotY, OffsetRotX, OffsetRotZ);
                    }
                    else
                    {
                        // During the ease window, the offsets reset and the pivot yaw is set to
                        // the gun heading minus 90 when GunHeading is positive, otherwise plus 90.
                        // For example, with Gun.Heading 120 on the first branch, OffsetRotZ
                        // becomes 30 and the yaw limits become -45..105.
                        OffsetRotY = 0f;
                        OffsetRotX = 0f;
                        if (GunHeading > 0)
                        {
                            OffsetRotZ = Gun.Heading - 90;
                            MinRotationZ = OffsetRotZ - 75;
                            MaxRotationZ = OffsetRotZ + 75;
                            CameraHolder.Rotation = new Vector3(0f, 0, Gun.Heading - 90);
                        }
                        else
                        {
                            OffsetRotZ = Gun.Heading + 90;
                            MinRotationZ = OffsetRotZ - 75;
                            MaxRotationZ = OffsetRotZ + 75;
                            CameraHolder.Rotation = new Vector3(0f, 0, Gun.Heading + 90);
                        }
                    }
                    // The yaw clamps rewrite only the holder's rotation. OffsetRotZ itself keeps
                    // its accumulated value.
                    if (OffsetRotZ < (MinRotationZ))
                    {
                        CameraHolder.Rotation = new Vector3(CameraHolder.Rotation.X, CameraHolder.Rotation.Y, MinRotationZ);
                    }

                    if (OffsetRotZ > (MaxRotationZ))
                    {
                        CameraHolder.Rotation = new Vector3(CameraHolder.Rotation.X, CameraHolder.Rotation.Y, MaxRotationZ);
                    }

                    if (CameraHolder.Rotation.Y > 35)
                    {
                        CameraHolder.Rotation = new Vector3(CameraHolder.Rotation.X, 35, CameraHolder.Rotation.Z);
                    }
                    if (CameraHolder.Rotation.Y < -30)
                    {
                        CameraHolder.Rotation = new Vector3(CameraHolder.Rotation.X, -30, CameraHolder.Rotation.Z);
                    }

                    // Placing the camera 0.7 units along the holder's local X axis and pointing it
                    // at the holder's origin makes every holder rotation swing the camera around
                    // the gun. CameraProp then follows the camera's position.
                    WeaponCamera.Position = CameraHolder.GetOffsetPosition(new Vector3(
                    0.7f,
                    0f,
                    0f
                    ));
                    WeaponCamera.NearClip = 0.01f;

                    WeaponCamera.PointAt(CameraHolder, new Vector3(0, 0, 0));
                    CameraProp.Position = WeaponCamera.Position;
                }

                // Starts a preview session when there is no gun and none is running. ReloadGunData
                // is given the player's best weapon, and CreateWeaponCamera then reads Gun, so
                // ReloadGunData must leave Gun set. The helper props are then rebuilt, with the
                // holder at the gun and its yaw turned by -180.
                if (Gun == null)
                {
                    if (!GunlockerIsRunning)
                    {
                        GunlockerIsRunning = true;
                        ReloadGunData(Game.Player.Character.Weapons.BestWeapon.Hash);
                        CreateWeaponCamera();
                        if (CameraHolder != null)
                        {
                            CameraHolder.Delete();
                        }
                        if (CameraProp != null)
                        {
                            CameraProp.Delete();
                        }
                        CameraProp = World.CreateProp(RequestModel("hei_Prop_heist_box"), WeaponCamera.Position, Gun.Rotation, false, false);
                        CameraHolder = World.CreateProp(RequestModel("hei_Prop_heist_box"), Gun.Position, new Vector3(Gun.Rotation.X, Gun.Rotation.Y, Gun.Rotation.Z - 180), false, false);
                    }
                }
                // Same start-up path for a gun whose entity no longer exists. The
                // GunlockerIsRunning flag stops it from repeating on later ticks until the locker
                // poll clears the flag.
                if (!Gun.Exists())
                {
                    if (!GunlockerIsRunning)
                    {
                        GunlockerIsRunning = true;
                        ReloadGunData(Game.Player.Character.Weapons.BestWeapon.Hash);
                        CreateWeaponCamera();
                        if (CameraHolder != null)
                        {
                            CameraHolder.Delete();
                        }
                        if (CameraProp != null)
                        {
                            CameraProp.Delete();
                        }
                        CameraProp = World.CreateProp(RequestModel("hei_Prop_heist_box"), WeaponCamera.Position, Gun.Rotation, false, false);
                        CameraHolder = World.CreateProp(RequestModel("hei_Prop_heist_box"), Gun.Position, new Vector3(Gun.Rotation.X, Gun.Rotation.Y, Gun.Rotation.Z - 180), false, false);
                    }
                }
            }
            // The else branch runs whenever any overlay flag, the camera, the gun or the open
            // locker is active. Each overlay is redrawn every frame while its flag is set and its
            // handle is not -1. Both heist screens are gated on HeistPassedScreen.
            if (ShowHeistPassed == false && ShowScaleform == false && ShowHeistFailed == false && WeaponCamera == null && Gun == null && GunLockerOpenLastCheck == false)
            {

            }
            else
            {
                if (ShowHeistPassed)
                {
                    if (!(HeistPassedScreen == -1))
                    {
                        HeistCompleteScaleform(HeistName, HeistMedal, HeistTake);
                    }
                }
                if (ShowHeistFailed)
                {
                    if (!(HeistPassedScreen == -1))
                    {
                        HeistFailedScaleform(HeistName);
                    }
                }
                if (ShowScaleform)
                {
                    if (!(Passed_Index == -1))
                    {
                        scaleformmsg(ScaleformSoundID, scaleformTitle, scaleformDescription, ScaleformColor);
                    }
                }


                if (WeaponCamera != null)
                {
                    // While a camera exists, the weapon object in the player's hand is invisible
                    // during modification and fully opaque otherwise.
                    if (ModifyingWeapons)
                    {
                        if (Game.Player.Character.Weapons.CurrentWeaponObject != null)
                        {
                            Game.Player.Character.Weapons.CurrentWeaponObject.Opacity = 0;
                        }
                    }
                    else
                    {
                        if (Game.Player.Character.Weapons.CurrentWeaponObject != null)
                        {
                            Game.Player.Character.Weapons.CurrentWeaponObject.Opacity = 255;
                        }
                    }
                }
                // Sets the script's tick interval to 1 while anything in this branch is active.
                Interval = 1;
                DisplayingCannotEnterGarageMsg = false;
            }
        }


        /// <summary>
        /// Deletes the rebreather, helper props, preview gun, gun object and every non-null
        /// component, and restores the held weapon's opacity. If a camera exists, the player is
        /// unhidden and unfrozen and script cameras are turned off with the ease flag 0, unlike the
        /// eased 3000 ms switches elsewhere.
        /// </summary>
        private void OnShutdown(object sender, EventArgs e)
        {
            if (Rebreather != null)
            {
                Rebreather.Delete();
            }
            if (CameraHolder != null)
            {
                CameraHolder.Delete();
            }
            if (CameraProp != null)
            {
                CameraProp.Delete();
            }
            if (Game.Player.Character.Weapons.CurrentWeaponObject != null)
            {
                Game.Player.Character.Weapons.CurrentWeaponObject.Opacity = 255;
            }

            if (WeaponCamera != null)
            {
                Game.Player.Character.IsVisible = true;
                Game.Player.Character.IsPositionFrozen = false;
                World.RenderingCamera = WeaponCamera;
                Function.Call(Hash.RENDER_SCRIPT_CAMS, 0, 0, 3000, 1, 0);
                WeaponCamera.IsActive = false;
                WeaponCamera.Delete();
            }
            if (GunObject != null)
            {
                GunObject.Delete();
            }

            if (Gun != null)
            {
                Gun.Delete();
            }
            foreach (var Component in GunComponents)
            {
                if (Component != null)
                {
                    Component.Delete();
                }
            }
        }
        /// <summary>
        /// Hashes the weapon and component names with GET_HASH_KEY and passes them, along with the
        /// player ped and the static LiveryColor, to a native called by hash. LiveryColor must
        /// therefore be set before the call.
        /// </summary>
        public static void SetLivery(string Weapon, string Component)
        {
            unchecked
            {
                Function.Call((Hash)0x9FE5633880ECD8ED, Function.Call<Ped>(Hash.PLAYER_PED_ID), Function.Call<int>(Hash.GET_HASH_KEY, Weapon), Function.Call<int>(Hash.GET_HASH_KEY, Component), LiveryColor);
            }
        }
        /// <summary>
        /// Reads back the value for the same weapon and component name pair from a native called by
        /// hash, and returns whatever that native reports.
        /// </summary>
        public static int GetLivery(string Weapon, string Component)
        {
            int Livery = 0;
            unchecked
            {
                Livery = Function.Call<int>((Hash)0xF0A60040BE558F2D, Function.Call<Ped>(Hash.PLAYER_PED_ID), Function.Call<int>(Hash.GET_HASH_KEY, Weapon), Function.Call<int>(Hash.GET_HASH_KEY, Component));
            }
            return Livery;
        }
    }
}
