/*
 * Runs the stub launcher on the module, which loads it and calls OnSubModuleLoad, then checks that
 * a new DefaultClanTierModel returns 999 from both limit methods, where the stub alone gives tier
 * plus three (4 and 8).
 */
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.Core;

[TestClass]
public class SubModuleTests
{
    [TestMethod]
    public void GameLoadingModuleRaisesBothLimitsTo999()
    {
        Game.Main(["NoCompanionLimit.dll", "NoCompanionLimit.SubModule"]);
        var model = new DefaultClanTierModel();
        Assert.AreEqual(999, model.GetCompanionLimit(1));
        Assert.AreEqual(999, model.GetCompanionLimitFromTier(5));
    }
}
