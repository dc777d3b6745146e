/*
 * Mod entry point: just before the initial module screen becomes root, it applies every Harmony
 * patch in this assembly and shows a load message.
 */
using HarmonyLib;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;

namespace PriceFix
{
    public class SubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
        }

        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            base.OnGameStart(game, gameStarterObject);
        }

        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            var harmony = new Harmony("mod.bannerlord.pricefix");
            // PatchAll scans the calling assembly for HarmonyPatch attributes, which is how
            // ItemPriceFix gets attached.
            harmony.PatchAll();
            InformationManager.DisplayMessage(new InformationMessage("Weapon Price Fix loaded."));
        }
    }
}
