/*
 * Harmony postfix that shrinks the melee weapon tier from DefaultItemValueModel for javelins and
 * two-handed swords only.
 */
using HarmonyLib;
using TaleWorlds.Core;

namespace PriceFix
{
    [HarmonyPatch(typeof(DefaultItemValueModel), "CalculateTierMeleeWeapon")]
    class ItemPriceFix
    {
        public static void Postfix(WeaponComponent weaponComponent, ref float __result)
        {

            WeaponComponentData weapon = weaponComponent.PrimaryWeapon;
            // Tiers above 3 keep 3 and add the square root of the excess, so 7 becomes 3 + sqrt(4)
            // = 5.
            if ((weapon.WeaponClass == WeaponClass.Javelin || weapon.WeaponClass == WeaponClass.TwoHandedSword) && __result > 3)
                __result = 3 + (float)System.Math.Sqrt(__result - 3);
        }
    }
}
