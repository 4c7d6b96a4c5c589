/*
 * Applies Harmony patches that change the game's smithing rules. When the module loads, all patch
 * classes in the assembly are applied. Weapon design difficulty is then halved for any design.
 * Refining, smelting and smithing cost the player's hero no energy. Weapons the player crafts get
 * 100 added to several override stats before the item is built.
 */
using HarmonyLib;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Map;
using TaleWorlds.Core;
using TaleWorlds.Core.Crafting;
using TaleWorlds.MountAndBlade;

namespace gartatro
{
    public class gartatro : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
             // PatchAll finds every HarmonyPatch class in this assembly, so without this call none
             // of the patches below take effect.
             new Harmony("no.idea.whatthisdoes").PatchAll();
        }

        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            base.OnBeforeInitialModuleScreenSetAsRoot();

            InformationManager.DisplayMessage(new InformationMessage("锻造加强mod---gartatro"));
        }
    }

    [HarmonyPatch(typeof(DefaultSmithingModel),"CalculateWeaponDesignDifficulty")]
    class add_CalculateWeaponDesignDifficulty
    {
        public static void Postfix(WeaponDesign weaponDesign,ref int __result)
        {
            // Integer division truncates, so a difficulty of 75 becomes 37.
            __result = __result / 2;
        }
    }

    [HarmonyPatch(typeof(DefaultSmithingModel), "GetEnergyCostForRefining")]
    class add_GetEnergyCostForRefining
    {
        public static void Postfix(ref RefiningFormula refineFormula,Hero hero,ref int __result)
        {
            // Only the human player's hero is exempt; other heroes keep the cost the original
            // method computed.
            if(hero.IsHumanPlayerCharacter)
                __result = 0;
        }
    }
    
    [HarmonyPatch(typeof(DefaultSmithingModel), "GetEnergyCostForSmelting")]
    class add_GetEnergyCostForSmelting
    {
        public static void Postfix(ItemObject item,Hero hero,ref int __result)
        {
            if(hero.IsHumanPlayerCharacter)
                __result = 0;
        }
    }
    
    [HarmonyPatch(typeof(DefaultSmithingModel), "GetEnergyCostForSmithing")]
    class add_GetEnergyCostForSmithing
    {
        public static void Postfix(ItemObject item,Hero hero,ref int __result)
        {
            if(hero.IsHumanPlayerCharacter)
                __result = 0;
        }
    }
    
    [HarmonyPatch(typeof(CraftingCampaignBehavior), "CreateCraftedWeapon")]
    class add_CreateCraftedWeapon
    {
        /// <summary>
        /// As a void prefix, this adds the bonuses to overrideData before the original method reads
        /// it, and the original still runs.
        /// </summary>
        public static void Prefix(Hero hero,WeaponDesign weaponDesign, int modifierTier,OverrideData overrideData,ref ItemObject __result)
        {
            if (hero.IsHumanPlayerCharacter)
            {
                overrideData.SwingSpeedOverriden += 100;
                overrideData.SwingDamageOverriden += 100;
                overrideData.ThrustSpeedOverriden += 100;
                overrideData.ThrustDamageOverriden += 100;
                overrideData.Handling += 100;
            }
        }
    }
}
