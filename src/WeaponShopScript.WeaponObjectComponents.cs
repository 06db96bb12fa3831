/*
 * Handles weapon component hashes for the shop's gun through native calls.
 * GiveWeaponComponentHashToObject either replaces GunObject with a newly created Prop, or looks up
 * a model for the component, waits for it and passes the component with Gun.Handle to a native.
 * LoadComponentModel repeats that lookup and wait but returns the model.
 */
using GTA;
using GTA.Native;


namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        /// <summary>
        /// Only these three hashes return true.
        /// </summary>
        private bool IsLuxe(uint component)
        {
            return component == 4052644405u ||
                   component == 2012362801u ||
                   component == 1657753414u;
        }

        private void GiveWeaponComponentHashToObject(uint component, bool force)
        {
            bool luxe = IsLuxe(component);
            // With force set, uint.MaxValue and the three IsLuxe hashes skip this branch and go
            // through the model lookup below.
            if (!force && (component == uint.MaxValue || luxe))
            {
                // The old prop is deleted first so reassigning GunObject does not leave it behind.
                if (GunObject != null)
                    GunObject.Delete();

                GunObject = Function.Call<Prop>(
                    unchecked((Hash)(-7691633802338529482L)),
                    (int)component, 1, 1000f, 1000f, 1000f, true, 1, 0);
                return;
            }

            int model = Function.Call<int>((Hash)987831216342151299L, component);
            // A zero model means nothing is applied and the method just returns.
            if (model != 0)
            {
                Function.Call(unchecked((Hash)(-7620891402436058964L)), model);
                // Wait(1) yields one tick per check, so the script pauses here until the native
                // returns true.
                while (!Function.Call<bool>(unchecked((Hash)(-7447569096790455982L)), model))
                    Wait(1);

                Function.Call((Hash)3738402496176665051L, Gun.Handle, component);
                Function.Call(unchecked((Hash)(-1931210984146806101L)), model);
            }
        }

        public static int LoadComponentModel(uint component)
        {
            int model = Function.Call<int>((Hash)987831216342151299L, component);
            if (model != 0)
            {
                Function.Call(unchecked((Hash)(-7620891402436058964L)), model);
                while (!Function.Call<bool>(unchecked((Hash)(-7447569096790455982L)), model))
                    Wait(1);
                return model;
            }
            // Components without a model return 0, which callers can test for.
            return 0;
        }

    }
}
