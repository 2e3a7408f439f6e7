/*
 * Defines a placeable world object whose only behaviour is to claim a flat rectangle of world
 * cells. A static constructor registers, once for the type, a list of 144 block offsets, each
 * filled with BuildingWorldObjectBlock under an identity rotation. The offsets form a single layer
 * at y = 0 that spans x from -12 to 11 and z from -2 to 3 around the placement origin, a 24 by 6
 * footprint. The origin is therefore not at the centre: it sits one cell right of the x midpoint
 * and half a cell back from the z midpoint. Beyond this, the class supplies only a display name
 * and an empty Initialize override.
 */
using Eco.Core.Controller;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Gameplay.Blocks;
using System.Collections.Generic;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// The authorization requirement described for this bridge comes from the required
    /// PropertyAuthComponent. Nothing else in this class checks who may place or use it.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    public class JDBridge2Object : WorldObject
    {
        /// <summary>
        /// Each read builds a new LocString by passing the literal through Localizer.DoStr. Nothing
        /// is cached, so a change to the literal applies everywhere DisplayName is read. The
        /// literal is passed exactly as written, including its trailing space, and no other text is
        /// added around it.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Large Bridge "); } }

        /// <summary>
        /// C# runs a static constructor once, before the type is first used. The occupancy is
        /// therefore registered for JDBridge2Object as a type rather than for each placed instance.
        /// Every instance shares one footprint, and no instance state can change it. Editing the
        /// list below changes the shape of every object of this type. Because the registration
        /// happens here and not in Initialize, it is already in place before any instance exists.
        /// </summary>
        static JDBridge2Object()
        {
            // The list is built in row order. First come the five x = 0 cells for z from -2 to 2.
            // Next is the whole z = 3 row from x = -12 to 11, which holds 24 cells because 11 -
            // (-12) + 1 = 24, and x = 0 is included. Then come rows z = 2, 1, 0, -1 and -2, each
            // with 23 cells, because their x = 0 cell was already listed in the first group. That
            // gives 5 + 24 + 5 × 23 = 144 entries, exactly the 24 × 6 rectangle, with no cell
            // listed twice. When adding or moving a row, list its x = 0 cell in only one place so
            // the set stays free of duplicates.
            WorldObject.AddOccupancy<JDBridge2Object>(new List<BlockOccupancy>(){
                 new BlockOccupancy(new Vector3i(0, 0, 0),  typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(0, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(0, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(0, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(0, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(0, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-12, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, 3),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(-12, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, 2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(-12, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, 1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(-12, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, 0),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(-12, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, -1),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),

                 new BlockOccupancy(new Vector3i(-12, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-11, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-10, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-9, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-8, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-7, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-6, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-5, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-4, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-3, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-2, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(-1, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(1, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(2, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(3, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(4, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(5, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(6, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(7, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(8, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(9, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(10, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), ""),
                 new BlockOccupancy(new Vector3i(11, 0, -2),   typeof(BuildingWorldObjectBlock), new Quaternion(0, 0, 0, 1), "")
             });
        }


        /// <summary>
        /// The override has an empty body and no base.Initialize() call, so none of the base
        /// class's Initialize code runs from here for this object. Any per-instance setup added
        /// later must go inside this body. The footprint needs nothing from it, since the static
        /// constructor has already registered the occupancy before any instance is created.
        /// </summary>
        protected override void Initialize()
        {
        }
    }
}
