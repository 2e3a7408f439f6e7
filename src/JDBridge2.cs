/*
 * Defines a placeable "Large Bridge" item and the recipe that crafts it. The item is a serialized
 * world-object item tied to JDBridge2Object. The recipe constructor sets one bridge as output,
 * four skill-scaled ingredients and a skill-scaled craft time. It then registers the recipe at the
 * anvil.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Pipes;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World;
using Eco.World.Blocks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Plants;
using Eco.Core.Serialization;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Serialized lets item instances be saved and loaded with the world.
    /// </summary>
    [Serialized]
    public class JDBridge2Item : WorldObjectItem<JDBridge2Object>
    {
        public override LocString DisplayName => Localizer.DoStr("Large Bridge");
        public override LocString DisplayDescription => Localizer.DoStr("A Bridge, which easily supports the weight of a Powered Cart");

    }

    /// <summary>
    /// Crafting is gated on Metalworking at level 3 or higher.
    /// </summary>
    [RequiresSkill(typeof(MetalworkingSkill), 3)]
    public class JDBridge2Recipe : Recipe
    {
        public JDBridge2Recipe()
        {
            // Each craft yields exactly one bridge.
            this.Products = new CraftingElement[]
            {
                new CraftingElement<JDBridge2Item>(1f),
            };

            // Base amounts are 30 logs, 30 boards, 25 iron ingots and 20 steel. Each amount is
            // scaled by MetalworkingEfficiencySkill's multiplicative strategy.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<LogItem>(typeof(MetalworkingEfficiencySkill), 30f, MetalworkingEfficiencySkill.MultiplicativeStrategy),
                new CraftingElement<BoardItem>(typeof(MetalworkingEfficiencySkill), 30f, MetalworkingEfficiencySkill.MultiplicativeStrategy),
                new CraftingElement<IronIngotItem>(typeof(MetalworkingEfficiencySkill), 25f, MetalworkingEfficiencySkill.MultiplicativeStrategy),
                new CraftingElement<SteelItem>(typeof(MetalworkingEfficiencySkill), 20f, MetalworkingEfficiencySkill.MultiplicativeStrategy)
            };

            // Base craft time is 20 minutes, scaled by MetalworkingSpeedSkill. The same object
            // feeds the benefit registrations and CraftMinutes, so the listed benefit and the
            // actual time come from one value.
            var skillModifiedValue = new SkillModifiedValue(20, MetalworkingSpeedSkill.MultiplicativeStrategy, typeof(MetalworkingSpeedSkill), Localizer.DoStr("craft time"));
            SkillModifiedValueManager.AddBenefitForObject(typeof(JDBridge2Recipe), Item.Get<JDBridge2Item>().UILink(), skillModifiedValue);
            SkillModifiedValueManager.AddSkillBenefit(Item.Get<JDBridge2Item>().UILink(), skillModifiedValue);
            this.CraftMinutes = skillModifiedValue;

            // Called after products, ingredients and time are assigned.
            this.Initialize(Localizer.DoStr("Large Bridge"), typeof(JDBridge2Recipe));

            // Makes the recipe available at the anvil.
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }
}
