// A plain stand-in of the game server's API, not the server: world objects, their footprints and
// components, and the world's claimed cells.
using System.Reflection;
using Eco.Shared.Localization;
using Eco.Shared.Math;

namespace Eco.Gameplay.Objects
{
    public record BlockOccupancy(Vector3i Offset, Type BlockType, Quaternion Rotation, string Name);

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType)
        {
            this.ComponentType = componentType;
        }

        public Type ComponentType { get; }
    }

    public abstract class WorldObject
    {
        private static readonly Dictionary<Type, List<BlockOccupancy>> Occupancies = new Dictionary<Type, List<BlockOccupancy>>();

        public abstract LocString DisplayName { get; }

        public List<object> Components { get; } = new List<object>();

        public List<Vector3i> Cells { get; } = new List<Vector3i>();

        public static void AddOccupancy<T>(List<BlockOccupancy> occupancy) where T : WorldObject
        {
            Occupancies[typeof(T)] = occupancy;
        }

        protected virtual void Initialize()
        {
        }

        /// <summary>
        /// Adds the required components, initializes the object and claims its footprint at the
        /// anchor; false, with the reason, when a cell is already claimed.
        /// </summary>
        internal bool Place(Eco.World.World world, Vector3i anchor, out string refusal)
        {
            foreach (var required in this.GetType().GetCustomAttributes<RequireComponentAttribute>(true))
            {
                this.Components.Add(Activator.CreateInstance(required.ComponentType));
            }
            this.Initialize();

            var cells = Occupancies[this.GetType()].Select(occupancy => anchor + occupancy.Offset).ToList();
            refusal = world.Claim(this, cells);
            if (refusal != null)
            {
                return false;
            }
            this.Cells.AddRange(cells);
            return true;
        }
    }
}

namespace Eco.Gameplay.Blocks
{
    public class BuildingWorldObjectBlock
    {
    }
}

namespace Eco.World
{
    using Eco.Gameplay.Objects;

    public class World
    {
        private readonly Dictionary<Vector3i, WorldObject> claims = new Dictionary<Vector3i, WorldObject>();

        /// <summary>
        /// Claims every cell for the object, or none and says why when one is already claimed.
        /// </summary>
        public string Claim(WorldObject worldObject, List<Vector3i> cells)
        {
            foreach (var cell in cells)
            {
                if (this.claims.TryGetValue(cell, out var owner))
                {
                    return $"cell ({cell.X}, {cell.Y}, {cell.Z}) is already claimed by {owner.DisplayName}";
                }
            }
            foreach (var cell in cells)
            {
                this.claims[cell] = worldObject;
            }
            return null;
        }
    }
}

namespace Eco.Gameplay.Components.Auth
{
    public class PropertyAuthComponent
    {
    }
}
