/*
 * Describes an extrusion feature for COM clients on top of the part-feature interface: its source
 * sketch, cutout flag, depth and draft parameters, end condition and direction. Several members
 * come in pairs of a target proxy and plain values. EndCondition goes with EndConditionType, and
 * Direction goes with DirectionVector, IsDirectionReversed and DirectionType.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
    /// <summary>
    /// The interface representing extrusion features
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("2DB974D2-B951-425e-9210-85DA8789A49A")]
    [DescriptionAttribute("IADExtrusionFeature interface")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IADExtrusionFeature : IADPartFeature
    {
        [DispId(1)]
        bool IsCutout { [DescriptionAttribute("Returns True if extrusion is a cutout")] get; }
        [DispId(2)]
        IADSketch Sketch { [DescriptionAttribute("Returns the sketch used to create extrusion")] get; }
        /// <summary>
        /// DepthParameter only applies to blind and mid-plane end conditions, so check
        /// EndConditionType before relying on it.
        /// </summary>
        [DispId(3)]
        IADParameter DepthParameter { [DescriptionAttribute("Returns the parameter driving the extrusion depth (valid only for blind and mid-plane end conditions)")] get; }
        [DispId(4)]
        IADParameter DraftParameter { [DescriptionAttribute("Returns the parameter driving the draft angle if it exists")] get; }
        /// <summary>
        /// IsOutwardDraft is the only settable member of this interface; every other member is
        /// get-only.
        /// </summary>
        [DispId(5)]
        bool IsOutwardDraft { [DescriptionAttribute("Gets/sets if draft is outward or not")] get; set; }
        /// <summary>
        /// EndCondition returns a target proxy for the end geometry, while EndConditionType gives
        /// only the kind of end condition.
        /// </summary>
        [DispId(6)]
        IADTargetProxy EndCondition { [DescriptionAttribute("Gets the end condition information")] get; }
        [DispId(7)]
        ADPartFeatureEndCondition EndConditionType { [DescriptionAttribute("Gets the end conditon type")] get; }
        [DispId(8)]
        IADTargetProxy Direction { [DescriptionAttribute("Gets the direction proxy with Occurrence and direction object(edge/Axis)")] get; }
        [DispId(9)]
        IADVector DirectionVector { [DescriptionAttribute("Gets the direction vector")] get; }
        [DispId(10)]
        bool IsDirectionReversed { [DescriptionAttribute("Gets if direction is reverse")] get; }
        [DispId(11)]
        ADDirectionType DirectionType { [DescriptionAttribute("Gets the direction type used for creating this extrusion")] get; }
        /// <summary>
        /// ToGeometryOffset is a plain double, unlike DepthParameter and DraftParameter, which
        /// return IADParameter objects.
        /// </summary>
        [DispId(12)]
        double ToGeometryOffset { [DescriptionAttribute("Returns the distance of the To Geometry Offset if it exists")] get; }
    }
}
