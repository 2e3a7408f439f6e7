// A plain stand-in of the game server's API, not the server: skills and the values they modify.
using Eco.Gameplay.Players;
using Eco.Shared.Localization;

namespace Eco.Gameplay.DynamicValues
{
    public interface IDynamicValue
    {
        float GetValue(Crafter crafter);
    }

    public class ConstantValue : IDynamicValue
    {
        private readonly float value;

        public ConstantValue(float value)
        {
            this.value = value;
        }

        public float GetValue(Crafter crafter)
        {
            return this.value;
        }
    }

    /// <summary>
    /// A factor per skill level, from level 0 up; levels above the table take its last factor.
    /// </summary>
    public class MultiplicativeStrategy
    {
        private readonly float[] factors;

        public MultiplicativeStrategy(params float[] factors)
        {
            this.factors = factors;
        }

        public float FactorAt(int level)
        {
            return this.factors[Math.Min(level, this.factors.Length - 1)];
        }
    }

    public class SkillModifiedValue : IDynamicValue
    {
        public SkillModifiedValue(float baseValue, MultiplicativeStrategy strategy, Type skillType, LocString benefitsDescription)
        {
            this.BaseValue = baseValue;
            this.Strategy = strategy;
            this.SkillType = skillType;
            this.BenefitsDescription = benefitsDescription;
        }

        public float BaseValue { get; }

        public MultiplicativeStrategy Strategy { get; }

        public Type SkillType { get; }

        public LocString BenefitsDescription { get; }

        public float GetValue(Crafter crafter)
        {
            return this.BaseValue * this.Strategy.FactorAt(crafter.LevelOf(this.SkillType));
        }
    }

    /// <summary>
    /// Keeps the registered benefits, per object type and per skill, for tooltips to read back.
    /// </summary>
    public static class SkillModifiedValueManager
    {
        public static readonly Dictionary<Type, List<(LocString Link, SkillModifiedValue Value)>> ObjectBenefits = new Dictionary<Type, List<(LocString, SkillModifiedValue)>>();

        public static readonly Dictionary<Type, List<(LocString Link, SkillModifiedValue Value)>> SkillBenefits = new Dictionary<Type, List<(LocString, SkillModifiedValue)>>();

        public static void AddBenefitForObject(Type objectType, LocString link, SkillModifiedValue value)
        {
            Add(ObjectBenefits, objectType, link, value);
        }

        public static void AddSkillBenefit(LocString link, SkillModifiedValue value)
        {
            Add(SkillBenefits, value.SkillType, link, value);
        }

        private static void Add(Dictionary<Type, List<(LocString Link, SkillModifiedValue Value)>> benefits, Type key, LocString link, SkillModifiedValue value)
        {
            if (!benefits.TryGetValue(key, out var list))
            {
                list = new List<(LocString Link, SkillModifiedValue Value)>();
                benefits[key] = list;
            }
            list.Add((link, value));
        }
    }
}

namespace Eco.Gameplay.Skills
{
    public abstract class Skill
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }
}
