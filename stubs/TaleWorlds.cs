// A plain stand-in for the game: what the module uses, and the start that loads it.
using System.Reflection;
using TaleWorlds.CampaignSystem.GameComponents;
using TaleWorlds.MountAndBlade;

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad()
        {
        }
    }
}

namespace TaleWorlds.CampaignSystem.GameComponents
{
    public class DefaultClanTierModel
    {
        public virtual int GetCompanionLimitFromTier(int clanTier)
        {
            return clanTier + 3;
        }

        public virtual int GetCompanionLimit(int clanTier)
        {
            return GetCompanionLimitFromTier(clanTier);
        }
    }
}

namespace TaleWorlds.Localization
{
    /// <summary>
    /// An empty class in this stub, unlike the game's TextObject, which holds localizable text and
    /// the values filled into it.
    /// </summary>
    public class TextObject
    {
    }
}

namespace TaleWorlds.Core
{
    public static class Game
    {
        public static void Main(string[] args)
        {
            var module = (MBSubModuleBase)Assembly.LoadFrom(args[0]).CreateInstance(args[1]);
            module.OnSubModuleLoad();
            var model = new DefaultClanTierModel();
            for (var tier = 0; tier <= 6; tier++)
            {
                Console.WriteLine($"{tier}: {model.GetCompanionLimit(tier)} {model.GetCompanionLimitFromTier(tier)}");
            }
        }
    }
}
