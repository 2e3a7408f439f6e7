// A plain stand-in of the game server's API, not the server: only the members that src/ calls.
// The empty namespaces are the ones that src/ names only in its using lines.
namespace Eco.Core.Controller { }
namespace Eco.Core.Serialization { }
namespace Eco.Shared { }
namespace Eco.Shared.Utils { }
namespace Eco.Shared.View { }
namespace Eco.Shared.Items { }
namespace Eco.World.Blocks { }
namespace Eco.Gameplay.Economy { }
namespace Eco.Gameplay.Housing { }
namespace Eco.Gameplay.Modules { }
namespace Eco.Gameplay.Minimap { }
namespace Eco.Gameplay.Pipes { }
namespace Eco.Gameplay.Pipes.Gases { }
namespace Eco.Gameplay.Pipes.LiquidComponents { }
namespace Eco.Gameplay.Property { }
namespace Eco.Gameplay.Systems.Tooltip { }
namespace Eco.Gameplay.Plants { }
namespace Eco.Gameplay.Interactions { }

namespace Eco.Shared.Localization
{
    public readonly record struct LocString(string Text)
    {
        public override string ToString()
        {
            return this.Text;
        }
    }

    public static class Localizer
    {
        public static LocString DoStr(string text)
        {
            return new LocString(text);
        }
    }
}

namespace Eco.Shared.Math
{
    public readonly record struct Vector3i(int X, int Y, int Z)
    {
        public static Vector3i operator +(Vector3i a, Vector3i b)
        {
            return new Vector3i(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }
    }

    public readonly record struct Quaternion(float X, float Y, float Z, float W);
}

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute
    {
    }
}
