/*
 * Both companion-limit methods of DefaultClanTierModel are made to return 999 through Harmony
 * postfixes, which are applied once when the game loads this module.
 */
using HarmonyLib;
using System;
using TaleWorlds.Core;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.GameComponents;

namespace NoCompanionLimit
{
    [HarmonyPatch(typeof(DefaultClanTierModel), "GetCompanionLimit")]
    public class PatchGetCompanionLimit
    {
        private static void Postfix(ref int __result)
        {
            // A postfix runs after the original method, so overwriting __result by ref replaces
            // whatever limit the original computed.
            __result = 999;
        }
    }

    [HarmonyPatch(typeof(DefaultClanTierModel), "GetCompanionLimitFromTier")]
    public class PatchGetCompanionLimitFromTier
    {
        private static void Postfix(ref int __result)
        {
            __result = 999;
        }
    }

    public class SubModule : MBSubModuleBase
    {
        private Harmony _harmony;

        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            try
            {
                _harmony = new Harmony("cn.no.companion.limit");
                // PatchAll finds both postfix classes by their HarmonyPatch attributes; an
                // exception is only printed, so the game continues with its original limits.
                _harmony.PatchAll();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
