/*
 * Declares the read-only dual COM view of an elliptical arc. It uses the same center, axis, major
 * axis and ratio members as IADEllipse at the same DispIds, plus start and end points at DispIds 5
 * and 6. It extends IADCurve directly, not IADEllipse.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADEllipticalArc
    ///	Guid: 01EE5FAC-C570-4563-9C50-22A0EA76B96D
    /// </summary>
    [ComVisible(true), 
    Description("IADEllipticalArc interface"),
    GuidAttribute("01EE5FAC-C570-4563-9C50-22A0EA76B96D"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADEllipticalArc : IADCurve
    {
        [DispId(1)]
        IADPoint Center { [Description("Gets the center point of the Elliptical Arc")] get; }

        [DispId(2)]
        IADVector Axis { [Description("Outputs the unit vector perpendicular to the plane of the Elliptical Arc")] get; }

        [DispId(3)]
        double MajorAxis { [Description("Gets length of major axis")] get; }

        [DispId(4)]
        double MinorMajorRatio { [Description("Gets the ratio of the minor axis to the major axis")] get; }

        /// <summary>
        /// Start and End bound the arc, and these are the members that IADEllipse lacks.
        /// </summary>
        [DispId(5)]
        IADPoint Start { [Description("Returns start point")] get; }

        [DispId(6)]
        IADPoint End { [Description("Returns end point")] get; }
    }
    #endregion
}
