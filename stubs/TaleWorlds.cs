// Stand-in for the game's TaleWorlds assemblies, not the game: only what gartatro uses.
using TaleWorlds.Core;
using TaleWorlds.Core.Crafting;
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("example")]

namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot() { }
    }
}
namespace TaleWorlds.Core
{
    public class InformationMessage { public string Information; public InformationMessage(string information) { Information = information; } }
    /// <summary>
    /// This stub writes the text to the console, where the game shows it in its on-screen message
    /// log.
    /// </summary>
    public static class InformationManager { public static void DisplayMessage(InformationMessage message) => System.Console.WriteLine(message.Information); }
    public class WeaponDesign { public int Difficulty; }
    public class ItemObject { public int Tier; public OverrideData Stats; }
}
namespace TaleWorlds.Core.Crafting
{
    public struct RefiningFormula { public int Input1Count; }
    public class OverrideData { public int SwingSpeedOverriden, SwingDamageOverriden, ThrustSpeedOverriden, ThrustDamageOverriden, Handling; }
}
namespace TaleWorlds.CampaignSystem
{
    public class Hero { public bool IsHumanPlayerCharacter; }
}
namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Map
{
    public class DefaultSmithingModel
    {
        public virtual int CalculateWeaponDesignDifficulty(WeaponDesign weaponDesign) => weaponDesign.Difficulty;
        public virtual int GetEnergyCostForRefining(ref RefiningFormula refineFormula, Hero hero) => 6 * refineFormula.Input1Count;
        public virtual int GetEnergyCostForSmelting(ItemObject item, Hero hero) => 5 * item.Tier;
        public virtual int GetEnergyCostForSmithing(ItemObject item, Hero hero) => 10 * item.Tier;
    }
}
namespace TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors
{
    public class CraftingCampaignBehavior
    {
        public virtual ItemObject CreateCraftedWeapon(Hero hero, WeaponDesign weaponDesign, int modifierTier, OverrideData overrideData)
            => new ItemObject { Tier = modifierTier, Stats = overrideData };
    }
}
