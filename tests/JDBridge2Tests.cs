using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;
using Eco.Shared.Math;
using Eco.World;
using Xunit;

namespace JDBridge2.Tests
{
    public class JDBridge2Tests
    {
        [Fact]
        public void AnvilCraftsLargeBridgeScaledBySkills()
        {
            // As the server does at start, the recipe is created once.
            new JDBridge2Recipe();
            // Assert.Single would fail if any earlier code in the same process had already
            // constructed the recipe, since the static list keeps duplicates.
            var recipe = Assert.Single(CraftingComponent.RecipesFor(typeof(AnvilObject)));

            // Level 3 meets the recipe's requirement. Efficiency and speed are absent, so they
            // count as level 0 with factor 1, which leaves the base amounts.
            var basic = new Crafter((typeof(MetalworkingSkill), 3)).Craft(recipe, typeof(AnvilObject), out var refusal);
            Assert.Null(refusal);
            Assert.Equal(new[] { ("Log", 30f), ("Board", 30f), ("Iron Ingot", 25f), ("Steel", 20f) }, basic.Ingredients.Select(ingredient => (ingredient.Item.DisplayName.Text, ingredient.Amount)));
            Assert.Equal(20f, basic.Minutes);
            Assert.Equal(("Large Bridge", 1f), Assert.Single(basic.Products.Select(product => (product.Item.DisplayName.Text, product.Amount))));

            var skilled = new Crafter((typeof(MetalworkingSkill), 3), (typeof(MetalworkingEfficiencySkill), 2), (typeof(MetalworkingSpeedSkill), 4)).Craft(recipe, typeof(AnvilObject), out _);
            var efficiency = MetalworkingEfficiencySkill.MultiplicativeStrategy.FactorAt(2);
            Assert.True(efficiency < 1f);
            // Exact float equality holds because both sides do the same single multiplication of
            // base by factor.
            Assert.Equal(basic.Ingredients.Select(ingredient => ingredient.Amount * efficiency), skilled.Ingredients.Select(ingredient => ingredient.Amount));
            Assert.Equal(20f * MetalworkingSpeedSkill.MultiplicativeStrategy.FactorAt(4), skilled.Minutes);
            Assert.True(skilled.Minutes < 20f);

            Assert.Null(new Crafter((typeof(MetalworkingSkill), 2)).Craft(recipe, typeof(AnvilObject), out refusal));
            Assert.Contains("MetalworkingSkill 3", refusal);
            // The table check comes before the skill check, so a table without the recipe is
            // refused even at a sufficient level.
            Assert.Null(new Crafter((typeof(MetalworkingSkill), 3)).Craft(recipe, typeof(JDBridge2Object), out refusal));
            Assert.Contains("does not offer", refusal);

            var benefit = Assert.Single(SkillModifiedValueManager.ObjectBenefits[typeof(JDBridge2Recipe)]);
            // The registered benefit is the very object that computes craft minutes, so the
            // benefit shown follows the real time.
            Assert.Same(recipe.CraftMinutes, benefit.Value);
        }

        [Fact]
        public void LargeBridgeClaimsItsFootprintAndRefusesOverlap()
        {
            var world = new World();
            var anchor = new Vector3i(100, 7, -50);
            // Item.Get shares one item across tests, but Place makes a new bridge each call.
            var bridge = Item.Get<JDBridge2Item>().Place(world, anchor, out var refusal);

            Assert.Null(refusal);
            Assert.IsType<PropertyAuthComponent>(Assert.Single(bridge.Components));
            // Range(-12, 24) covers x -12..11 and Range(-2, 6) covers z -2..3, giving 24 × 6 = 144
            // cells at the anchor's y.
            var expected = Enumerable.Range(-12, 24).SelectMany(x => Enumerable.Range(-2, 6).Select(z => anchor + new Vector3i(x, 0, z)));
            Assert.Equal(144, bridge.Cells.Count);
            Assert.True(bridge.Cells.ToHashSet().SetEquals(expected));

            // Shifted by (5, 0, 5), the footprint covers relative z 3..8 and x -7..16, so the row
            // at z 3 overlaps.
            Assert.Null(Item.Get<JDBridge2Item>().Place(world, anchor + new Vector3i(5, 0, 5), out refusal));
            Assert.Contains("already claimed", refusal);
            // Shifted by z 6, the footprint starts at z 4, just past the first bridge. The refused
            // placement claimed nothing, so nothing blocks it.
            Assert.NotNull(Item.Get<JDBridge2Item>().Place(world, anchor + new Vector3i(0, 0, 6), out _));
        }
    }
}
