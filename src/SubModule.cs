/*
 * Applies Harmony patches when the module loads; one prefix widens the scaling percentage passed
 * to Crafting.ScaleThePiece before that method runs.
 */
using TaleWorlds.MountAndBlade;    
using HarmonyLib;    
using TaleWorlds.Core;

namespace BigFuckingSwords
{
    public sealed class SubModule : MBSubModuleBase
    {
        private Harmony harmony;

        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();

            harmony = new Harmony("BigFuckingSwords");

            this.harmony.PatchAll();
        }
    }

    [HarmonyPatch(typeof(Crafting))]
    [HarmonyPatch("ScaleThePiece")]
    class CraftingPatch
    {
        public static bool Prefix(Crafting __instance, CraftingPiece.PieceTypes scalingPieceType,ref int percentage)
        {
            int supplement = percentage - 100;
            // Multiplies the offset from 100 by eleven, so 110 becomes 210 and 95 becomes 45.
            percentage = percentage + supplement * 10;
            // Returning true lets the original method run with the changed percentage.
            return true;
        }
    }
}
