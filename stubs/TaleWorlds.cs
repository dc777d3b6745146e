// A plain stand-in for the game: the TaleWorlds types the module calls, and a Main that loads it.
using System;
using TaleWorlds.Core;

namespace TaleWorlds.Core
{
    public enum WeaponClass
    {
        OneHandedSword,
        TwoHandedSword,
        Javelin
    }

    public record WeaponComponentData(WeaponClass WeaponClass, float Tier);

    public record WeaponComponent(WeaponComponentData PrimaryWeapon);

    public record InformationMessage(string Information);

    public class Game
    {
    }

    public interface IGameStarter
    {
    }

    public class DefaultItemValueModel
    {
        public float CalculateTierMeleeWeapon(WeaponComponent weaponComponent)
        {
            // This stub returns the tier stored on the primary weapon; the game's model works the
            // tier out from the weapon's stats.
            return weaponComponent.PrimaryWeapon.Tier;
        }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message)
        {
            // Writes the text to the console, where the game shows it in its on-screen message
            // log.
            Console.WriteLine(message.Information);
        }
    }
}

namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }

        protected internal virtual void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
        }

        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot()
        {
        }

        // Arguments: the module's dll, its class, then pairs of weapon class and tier.
        public static void Main(string[] args)
        {
            var module = (MBSubModuleBase)Activator.CreateInstanceFrom(args[0], args[1]).Unwrap();
            module.OnSubModuleLoad();
            module.OnBeforeInitialModuleScreenSetAsRoot();
            module.OnGameStart(new Game(), null);
            for (var i = 2; i < args.Length; i += 2)
            {
                var weapon = new WeaponComponentData(Enum.Parse<WeaponClass>(args[i]), float.Parse(args[i + 1]));
                var tier = new DefaultItemValueModel().CalculateTierMeleeWeapon(new WeaponComponent(weapon));
                Console.WriteLine($"{weapon.WeaponClass} {tier}");
            }
        }
    }
}
