// Plays the game server's part for the mod: creates its recipes and crafts at the anvil for a
// crafter's levels, or places Large Bridges one after another in one world.
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Mods.TechTree;
using Eco.Shared.Math;
using Eco.World;

// The craft mode needs exactly four arguments: the word craft and the levels of the three
// metalworking skills, in that order.
if (args.Length == 4 && args[0] == "craft")
{
    // As the server does at start: each recipe of the mod's assembly is created once.
    foreach (var type in typeof(JDBridge2Recipe).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(Recipe)) && !type.IsAbstract))
    {
        // The instances are thrown away. Constructing them is what fills CraftingComponent's
        // static table, which RecipesFor reads below. AddRecipe keeps duplicates, so a second pass
        // would list each recipe twice.
        Activator.CreateInstance(type);
    }
    // int.Parse throws on a non-numeric level. For example, "craft 3 2 4" gives Metalworking 3,
    // Efficiency 2 and Speed 4.
    var crafter = new Crafter((typeof(MetalworkingSkill), int.Parse(args[1])), (typeof(MetalworkingEfficiencySkill), int.Parse(args[2])), (typeof(MetalworkingSpeedSkill), int.Parse(args[3])));
    foreach (var recipe in CraftingComponent.RecipesFor(typeof(AnvilObject)))
    {
        Console.WriteLine($"{recipe.DisplayName}:");
        // Craft returns null when the anvil does not offer the recipe, or when a RequiresSkill
        // level is above the crafter's. Both checks happen before any amount is computed.
        var result = crafter.Craft(recipe, typeof(AnvilObject), out var refusal);
        if (result == null)
        {
            Console.WriteLine($"  refused: {refusal}");
        }
        else
        {
            foreach (var (item, amount) in result.Ingredients)
            {
                // Amounts are already scaled by skill. With the stub's efficiency table, level 2
                // gives factor 0.8, so 30 logs print as "24".
                Console.WriteLine($"  needs {amount:0.##} {item.DisplayName}");
            }
            // With the stub's speed table, level 4 gives factor 0.4, so a 20-minute base prints as
            // "8".
            Console.WriteLine($"  takes {result.Minutes:0.##} minutes");
            foreach (var (item, amount) in result.Products)
            {
                Console.WriteLine($"  makes {amount:0.##} {item.DisplayName}: {item.DisplayDescription}");
            }
        }
        // This loop sits outside the else, so benefits print even for a refused recipe. A recipe
        // with no registered benefit yields an empty list instead of a missing key.
        foreach (var (link, value) in SkillModifiedValueManager.ObjectBenefits.GetValueOrDefault(recipe.RecipeType, new()))
        {
            Console.WriteLine($"  benefit: {link} {value.BenefitsDescription}, {value.GetValue(crafter):0.##} at {value.SkillType.Name} {crafter.LevelOf(value.SkillType)}");
        }
    }
}
else if (args.Length > 1 && args[0] == "place" && args.Length % 3 == 1)
{
    // One world is shared by every triple, so each bridge competes for cells with the bridges
    // placed before it.
    var world = new World();
    for (var i = 1; i < args.Length; i += 3)
    {
        var anchor = new Vector3i(int.Parse(args[i]), int.Parse(args[i + 1]), int.Parse(args[i + 2]));
        // Item.Get returns the same item each time, but each Place builds a new bridge object.
        var bridge = Item.Get<JDBridge2Item>().Place(world, anchor, out var refusal);
        if (bridge == null)
        {
            Console.WriteLine($"at ({anchor.X}, {anchor.Y}, {anchor.Z}): refused, {refusal}");
            // A refused bridge claims no cells, because Claim checks all of them before writing
            // any.
            continue;
        }
        Console.WriteLine($"at ({anchor.X}, {anchor.Y}, {anchor.Z}): {bridge.DisplayName.Text.Trim()} with {string.Join(", ", bridge.Components.Select(component => component.GetType().Name))}");
        // For anchor (0, 0, 0), the test's footprint gives 144 cells, x -12..11, y 0..0 and z
        // -2..3.
        Console.WriteLine($"  {bridge.Cells.Count} cells, x {bridge.Cells.Min(cell => cell.X)}..{bridge.Cells.Max(cell => cell.X)}, y {bridge.Cells.Min(cell => cell.Y)}..{bridge.Cells.Max(cell => cell.Y)}, z {bridge.Cells.Min(cell => cell.Z)}..{bridge.Cells.Max(cell => cell.Z)}");
    }
}
else
{
    Console.Error.WriteLine("usage: craft METALWORKING EFFICIENCY SPEED | place X Y Z [X Y Z ...]");
    // The top-level return becomes the process exit code: 2 for bad usage, 0 otherwise.
    return 2;
}
return 0;
