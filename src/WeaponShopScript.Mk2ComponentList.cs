/*
 * Rebuilds the component choices and the price display when the Mk2 weapon selection changes, and
 * reprices when the component selection changes. HandleWeaponChanged empties Owner.Components and
 * refills it with each ExpandedWeaponComponentHash value that the native check says the chosen
 * weapon accepts. It then swaps a fresh ComponentSelectList into Mk2WeaponsMenu and prices that
 * list's current entry. HandleComponentChanged reads the same Owner.Components and
 * ComponentSelectList, so it depends on the weapon handler having built them first. Both handlers
 * write the shared Owner.CPrice and Owner.Enable.Title, taking the price from the same chain of
 * substring tests on the component's enum name.
 */
using System;
using GTA;
using GTA.Native;
using LemonUI.Menus;

namespace CalveTix
{
    public partial class WeaponShopScript : Script
    {
        private sealed partial class ComponentMenuHandler
        {
            /// <summary>
            /// Runs when the Mk2 weapon list's selection changes. The selected weapon is read again
            /// from Mk2WeaponList.SelectedIndex each time it is used, and the event arguments are
            /// ignored.
            /// </summary>
            internal void HandleWeaponChanged(object sender, ItemChangedEventArgs<object> item)
            {
                // The entry whose text is "None Selected" is a placeholder. Choosing it skips the
                // whole body, so the component list, price and title all keep their previous
                // values.
                string weaponName = Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex].ToString();
                if (!weaponName.Equals("None Selected"))
                {
                    // Owner.Components is cleared before the rebuild because it is the shared
                    // backing list. It is turned into the new menu item's choices and is indexed
                    // by HandleComponentChanged, so entries from the old weapon must not remain.
                    Owner.Components.Clear();

                    // Only a weapon the player already owns is switched to. An unowned weapon
                    // still gets its component list built, but the player's current weapon stays
                    // as it is.
                    if (Game.Player.Character.Weapons.HasWeapon((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex]))
                    {
                        Game.Player.Character.Weapons.Select((WeaponHash)Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex], true);
                    }

                    // Enum.GetValues visits every defined value, including any aliases that share
                    // a number. The order of Owner.Components therefore follows the enum's value
                    // order, not its declaration order.
                    foreach (ExpandedWeaponComponentHash component in Enum.GetValues(typeof(ExpandedWeaponComponentHash)))
                    {
                        try
                        {
                            // The value is converted to the library's WeaponComponentHash so its
                            // numeric hash can go to the native. Both hashes are passed through
                            // GetHashCode; for an enum backed by a 32-bit integer type, this
                            // yields the raw value.
                            WeaponComponentHash componentHash = (WeaponComponentHash)component;
                            // The native returns true only when the weapon accepts this component.
                            // Any exception from the conversion or the call is caught and
                            // discarded, so that component is simply left out and the loop
                            // continues.
                            if (Function.Call<bool>(Hash.DOES_WEAPON_TAKE_WEAPON_COMPONENT, Owner.Mk2Weapons[Mk2WeaponList.SelectedIndex].GetHashCode(), componentHash.GetHashCode()) == true)
                            {
                                Owner.Components.Add(component);
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The old list item is removed and a new one is built from the freshly filled
                    // Components array. It is put back at index 3 of Mk2WeaponsMenu, so it keeps
                    // that menu position between weapon changes.
                    Mk2WeaponsMenu.Remove(Owner.ComponentSelectList);
                    Owner.ComponentSelectList = new NativeListItem<object>("Component  : ", Owner.Components.ToArray());
                    Mk2WeaponsMenu.Add(3, Owner.ComponentSelectList);
                    // This runs after the new item exists. Event handlers attached to the removed
                    // item do not carry over to a newly constructed object.
                    Owner.AddComponentPriceHandler();

                    // The name is taken from the new list's current SelectedIndex, which is its
                    // starting selection. It is used to show a price for the first component
                    // straight away, before the player moves the list.
                    string componentName = Owner.Components[Owner.ComponentSelectList.SelectedIndex].ToString();

                    // The checks below are independent ifs, not else-ifs. Each test matches a
                    // substring of the enum name, and if several keys match, the last one checked
                    // sets the price. If none match, the starting 34,000 stands.
                    Owner.CPrice = 34000f;
                    // The title is set to the default first, so a name that matches no key still
                    // shows a price. "N" formatting follows the current culture; for example,
                    // under en-US, 34000 is shown as 34,000.00.
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    if (componentName.Contains("Muzzle"))
                    {
                        Owner.CPrice = 45700f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Barrel"))
                    {
                        Owner.CPrice = 48700f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Sights"))
                    {
                        Owner.CPrice = 24700f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Tracer"))
                    {
                        Owner.CPrice = 42700f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("FMJ"))
                    {
                        Owner.CPrice = 73000f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("ArmorPiercing"))
                    {
                        Owner.CPrice = 63000f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Incendiary"))
                    {
                        Owner.CPrice = 49000f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("ClipExplosive"))
                    {
                        Owner.CPrice = 115450f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // Grip is tested after Sights, so a name containing both substrings ends at
                    // 14,080, not 24,700.
                    if (componentName.Contains("Grip"))
                    {
                        Owner.CPrice = 14080f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // "Supp" is a short key and matches any name containing those four letters.
                    // This test runs after Grip, so a name containing both gets 40,250.
                    if (componentName.Contains("Supp"))
                    {
                        Owner.CPrice = 40250f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // This key needs the exact text Clip02. A name containing ClipExplosive
                    // matches only the earlier 115,450 test, unless it also contains Clip02, in
                    // which case it drops to 60,000.
                    if (componentName.Contains("Clip02"))
                    {
                        Owner.CPrice = 60000f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo01"))
                    {
                        Owner.CPrice = 40000f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // Camo02 and Camo03 share the price 43,500. Each key is the full text with two
                    // digits, so "Camo1" text inside "Camo10" does not trigger the Camo01 test.
                    if (componentName.Contains("Camo02"))
                    {
                        Owner.CPrice = 43500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo03"))
                    {
                        Owner.CPrice = 43500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo04"))
                    {
                        Owner.CPrice = 45500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo05"))
                    {
                        Owner.CPrice = 49500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo06"))
                    {
                        Owner.CPrice = 75500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo07"))
                    {
                        Owner.CPrice = 51500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo08"))
                    {
                        Owner.CPrice = 53500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    if (componentName.Contains("Camo09"))
                    {
                        Owner.CPrice = 55500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // Camo10 is matched separately from Camo01. A name containing only "Camo10"
                    // skips the Camo01 branch and gets 60,500.
                    if (componentName.Contains("Camo10"))
                    {
                        Owner.CPrice = 60500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                    // Independence is the last test, so it overrides any earlier match. A name
                    // that matches a camo key and also contains Independence costs 100,500.
                    if (componentName.Contains("Independence"))
                    {
                        Owner.CPrice = 100500f;
                        Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                    }
                }
            }

            /// <summary>
            /// Runs when the component list's selection changes and updates the price to match. The
            /// current item is read from Owner.ComponentSelectList rather than from the event
            /// arguments.
            /// </summary>
            internal void HandleComponentChanged(object sender, ItemChangedEventArgs<object> item)
            {
                // The list's current index is used against Owner.Components. This works because
                // the list was built from that same collection in HandleWeaponChanged, so the
                // positions line up one to one.
                string componentName = Owner.Components[Owner.ComponentSelectList.SelectedIndex].ToString();

                // Same substring rules as in HandleWeaponChanged: later matches override earlier
                // ones, and a name that matches no key costs the starting 34,000.
                Owner.CPrice = 34000f;
                // CPrice and the title are reset together. Owner.Enable.Title then always shows
                // the value now held in CPrice, even when a later test changes it.
                Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                if (componentName.Contains("Muzzle"))
                {
                    Owner.CPrice = 45700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Barrel"))
                {
                    Owner.CPrice = 48700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Sights"))
                {
                    Owner.CPrice = 24700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Tracer"))
                {
                    Owner.CPrice = 42700f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("FMJ"))
                {
                    Owner.CPrice = 73000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("ArmorPiercing"))
                {
                    Owner.CPrice = 63000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Incendiary"))
                {
                    Owner.CPrice = 49000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // This is the highest price in the chain. A later key that also appears in the
                // name, such as Clip02 or Grip, lowers it again because the tests do not stop at
                // the first match.
                if (componentName.Contains("ClipExplosive"))
                {
                    Owner.CPrice = 115450f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // The lowest price in the chain. A name with both Sights and Grip ends here, and
                // then moves to 40,250 if it also contains Supp.
                if (componentName.Contains("Grip"))
                {
                    Owner.CPrice = 14080f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Supp"))
                {
                    Owner.CPrice = 40250f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Clip02"))
                {
                    Owner.CPrice = 60000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // Camo01 through Camo10 are ten separate tests whose prices mostly rise with the
                // number. Camo06 (75,500) is the exception, and it costs more than Camo07 through
                // Camo10.
                if (componentName.Contains("Camo01"))
                {
                    Owner.CPrice = 40000f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo02"))
                {
                    Owner.CPrice = 43500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo03"))
                {
                    Owner.CPrice = 43500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo04"))
                {
                    Owner.CPrice = 45500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo05"))
                {
                    Owner.CPrice = 49500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo06"))
                {
                    Owner.CPrice = 75500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo07"))
                {
                    Owner.CPrice = 51500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo08"))
                {
                    Owner.CPrice = 53500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo09"))
                {
                    Owner.CPrice = 55500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                if (componentName.Contains("Camo10"))
                {
                    Owner.CPrice = 60500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
                // This is the last test, so a match here decides the final price and title for
                // this selection. Without a match, the result from the tests above stands.
                if (componentName.Contains("Independence"))
                {
                    Owner.CPrice = 100500f;
                    Owner.Enable.Title = "Enable Component : $" + Owner.CPrice.ToString("N");
                }
            }
        }
    }
}
