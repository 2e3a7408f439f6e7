// A plain stand-in of the game server's API, not the server: items, recipes and their elements.
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Objects;
using Eco.Shared.Math;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public abstract class Item
    {
        private static readonly Dictionary<Type, Item> Instances = new Dictionary<Type, Item>();

        public abstract LocString DisplayName { get; }

        public virtual LocString DisplayDescription => Localizer.DoStr("");

        /// <summary>
        /// The one instance of item type T, made on first use.
        /// </summary>
        public static T Get<T>() where T : Item
        {
            if (!Instances.TryGetValue(typeof(T), out var item))
            {
                item = Activator.CreateInstance<T>();
                Instances[typeof(T)] = item;
            }
            return (T)item;
        }
    }

    public abstract class WorldObjectItem<T> : Item where T : WorldObject, new()
    {
        /// <summary>
        /// Places a new T at the anchor in the world; null, with the reason, when it is refused.
        /// </summary>
        public T Place(Eco.World.World world, Vector3i anchor, out string refusal)
        {
            var worldObject = new T();
            return worldObject.Place(world, anchor, out refusal) ? worldObject : null;
        }
    }

    public class CraftingElement
    {
        public CraftingElement(Item item, IDynamicValue quantity)
        {
            this.Item = item;
            this.Quantity = quantity;
        }

        public Item Item { get; }

        public IDynamicValue Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float quantity)
            : base(Item.Get<T>(), new ConstantValue(quantity))
        {
        }

        public CraftingElement(Type skillType, float quantity, MultiplicativeStrategy strategy)
            : base(Item.Get<T>(), new SkillModifiedValue(quantity, strategy, skillType, Item.Get<T>().DisplayName))
        {
        }
    }

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; protected set; }

        public CraftingElement[] Ingredients { get; protected set; }

        public IDynamicValue CraftMinutes { get; protected set; }

        public LocString DisplayName { get; private set; }

        public Type RecipeType { get; private set; }

        protected void Initialize(LocString displayName, Type recipeType)
        {
            this.DisplayName = displayName;
            this.RecipeType = recipeType;
        }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;

    public static class TextLinkExtensions
    {
        public static LocString UILink(this Item item)
        {
            // This stub returns the plain display name, whereas the server's UILink gives a
            // clickable link to the item.
            return item.DisplayName;
        }
    }
}
