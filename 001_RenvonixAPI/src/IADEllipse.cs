/*
 * Declares the read-only dual COM view of an ellipse, adding to IADCurve its center, unit normal
 * axis, major axis length and the ratio of the minor axis to the major axis.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADEllipse
    ///	Guid: A4D47C2E-5E16-403f-BA59-2F8245D6B151
    /// </summary>
    [ComVisible(true), 
    Description("IADEllipse interface"),
    GuidAttribute("A4D47C2E-5E16-403f-BA59-2F8245D6B151"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADEllipse : IADCurve
    {
        [DispId(1)]
        IADPoint Center { [Description("Gets center point of ellipse")] get; }

        [DispId(2)]
        IADVector Axis { [Description("Outputs the unit vector perpendicular to the plane of the ellipse")] get; }

        [DispId(3)]
        double MajorAxis { [Description("Gets length of major axis")] get; }

        /// <summary>
        /// The minor axis length is not exposed directly. For example, a major axis of 10 and a
        /// ratio of 0.5 give a minor axis of 10 × 0.5 = 5.
        /// </summary>
        [DispId(4)]
        double MinorMajorRatio { [Description("Gets the ratio of minor axis ot the major axis")] get; }
    }
    #endregion
}
