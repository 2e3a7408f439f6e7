// A plain stand-in of the game server's core content that the recipe names: items, the anvil and
// the metalworking skills. The factor tables are the stand-in's own.
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Mods.TechTree
{
    public class LogItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Log");
    }

    public class BoardItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Board");
    }

    public class IronIngotItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Iron Ingot");
    }

    public class SteelItem : Item
    {
        public override LocString DisplayName => Localizer.DoStr("Steel");
    }

    public class AnvilObject : WorldObject
    {
        public override LocString DisplayName => Localizer.DoStr("Anvil");
    }

    public class MetalworkingSkill : Skill
    {
    }

    public class MetalworkingEfficiencySkill : Skill
    {
        public static readonly MultiplicativeStrategy MultiplicativeStrategy = new MultiplicativeStrategy(1f, 0.9f, 0.8f, 0.7f, 0.6f, 0.5f);
    }

    public class MetalworkingSpeedSkill : Skill
    {
        public static readonly MultiplicativeStrategy MultiplicativeStrategy = new MultiplicativeStrategy(1f, 0.85f, 0.7f, 0.55f, 0.4f, 0.25f);
    }
}
