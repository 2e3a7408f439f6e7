// A plain stand-in of the game server's API, not the server: crafting tables' recipes and a
// crafter who crafts them.
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;

namespace Eco.Gameplay.Components
{
    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> Recipes = new Dictionary<Type, List<Recipe>>();

        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!Recipes.TryGetValue(tableType, out var recipes))
            {
                recipes = new List<Recipe>();
                Recipes[tableType] = recipes;
            }
            recipes.Add(recipe);
        }

        public static IReadOnlyList<Recipe> RecipesFor(Type tableType)
        {
            return Recipes.TryGetValue(tableType, out var recipes) ? recipes : new List<Recipe>();
        }
    }
}

namespace Eco.Gameplay.Players
{
    public record CraftResult(List<(Item Item, float Amount)> Ingredients, float Minutes, List<(Item Item, float Amount)> Products);

    /// <summary>
    /// One player's level in each skill; a skill not given is at level 0.
    /// </summary>
    public class Crafter
    {
        private readonly Dictionary<Type, int> levels;

        public Crafter(params (Type Skill, int Level)[] levels)
        {
            this.levels = levels.ToDictionary(level => level.Skill, level => level.Level);
        }

        public int LevelOf(Type skillType)
        {
            return this.levels.GetValueOrDefault(skillType);
        }

        /// <summary>
        /// Crafts the recipe at a table of the given type; null, with the reason, when it is refused.
        /// </summary>
        public CraftResult Craft(Recipe recipe, Type tableType, out string refusal)
        {
            if (!CraftingComponent.RecipesFor(tableType).Contains(recipe))
            {
                refusal = $"{tableType.Name} does not offer {recipe.DisplayName}";
                return null;
            }
            var missing = recipe.GetType().GetCustomAttributes<RequiresSkillAttribute>(true).FirstOrDefault(required => this.LevelOf(required.SkillType) < required.Level);
            if (missing != null)
            {
                refusal = $"needs {missing.SkillType.Name} {missing.Level}, has {this.LevelOf(missing.SkillType)}";
                return null;
            }
            refusal = null;
            return new CraftResult(this.AmountsOf(recipe.Ingredients), recipe.CraftMinutes.GetValue(this), this.AmountsOf(recipe.Products));
        }

        private List<(Item Item, float Amount)> AmountsOf(CraftingElement[] elements)
        {
            return elements.Select(element => (element.Item, element.Quantity.GetValue(this))).ToList();
        }
    }
}
