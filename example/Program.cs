// Does the game's part: loads the module, then uses the smithy.
using static System.Console;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.Core;
using TaleWorlds.Core.Crafting;

public static class Program
{
    public static void Main()
    {
        // Builds the module directly and calls its two load hooks in the order the game does, so
        // any setup they do is in place before the smithing calls below.
        var module = new gartatro.gartatro();
        module.OnSubModuleLoad();
        module.OnBeforeInitialModuleScreenSetAsRoot();
        var model = new DefaultSmithingModel();
        // The stub model returns Difficulty unchanged, so a printed value other than 7 comes from
        // the module; the tests expect 3.
        var design = new WeaponDesign { Difficulty = 7 };
        WriteLine("difficulty: " + model.CalculateWeaponDesignDifficulty(design));
        // The first hero is flagged as the human player and the second is not, so every cost and
        // stat line prints twice, prefixed "player " and "other ".
        foreach (var hero in new[] { new Hero { IsHumanPlayerCharacter = true }, new Hero() })
        {
            var who = hero.IsHumanPlayerCharacter ? "player " : "other ";
            // With the stub's 6 per input, a count of 2 gives a refining cost of 12.
            var formula = new RefiningFormula { Input1Count = 2 };
            // The stub turns modifier tier 3 into the item's Tier (smelt 5 × 3 = 15, smith 10 × 3
            // = 30), and a fresh OverrideData starts with every stat at 0.
            var item = new CraftingCampaignBehavior().CreateCraftedWeapon(hero, design, 3, new OverrideData());
            WriteLine(who + "refine: " + model.GetEnergyCostForRefining(ref formula, hero));
            WriteLine(who + "smelt: " + model.GetEnergyCostForSmelting(item, hero));
            WriteLine(who + "smith: " + model.GetEnergyCostForSmithing(item, hero));
            var s = item.Stats;
            WriteLine(who + "weapon: " + string.Join(" ", s.SwingSpeedOverriden, s.SwingDamageOverriden, s.ThrustSpeedOverriden, s.ThrustDamageOverriden, s.Handling));
        }
    }
}
