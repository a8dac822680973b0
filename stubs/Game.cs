// Stands in for the game that hosts this module.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using TaleWorlds.Core;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }

        static void Main(string[] args)
        {
            var module = Assembly.LoadFrom(args[0]).GetType(args[1]);
            ((MBSubModuleBase)Activator.CreateInstance(module)).OnSubModuleLoad();
            var crafting = new Crafting();
            crafting.ScaleThePiece(CraftingPiece.PieceTypes.Blade, int.Parse(args[2]));
            Console.WriteLine(crafting.BladeScale);
        }
    }
}

namespace TaleWorlds.Core
{
    public class CraftingPiece
    {
        public enum PieceTypes
        {
            Blade
        }
    }

    public class Crafting
    {
        public int BladeScale;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ScaleThePiece(CraftingPiece.PieceTypes scalingPieceType, int percentage)
        {
            // This stub only stores the percentage, whereas the game's method rescales the
            // selected crafting piece.
            BladeScale = percentage;
        }
    }
}
