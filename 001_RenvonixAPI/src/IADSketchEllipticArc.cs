/*
 * Declares an elliptic arc sketch figure. It describes the underlying ellipse with the same
 * quantities as IADSketchEllipse and adds start and end sketch points.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchEllipticArc
  /// </summary>
  [ComVisible(true)]
  [Guid("CC1FD288-BDBD-41dc-A552-066A3E38B046")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchEllipticArc interface")]
  public interface IADSketchEllipticArc : IADSketchFigure
  {
    [DispId(1)]
    [Description("Gets center point of Elliptical Arc")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Gets length of major axis")]
    double MajorAxis { get; }

    [DispId(3)]
    [Description("Gets the ratio of minor axis ot the major axis")]
    double MinorMajorRatio { get; }

    [DispId(4)]
    [Description("Returns start point")]
    IADSketchPoint Start { get; }

    [DispId(5)]
    [Description("Returns end point")]
    IADSketchPoint End { get; }

    /// <summary>
    /// Here MajorAxisAngle is DispId 6, but in IADSketchEllipse it is DispId 4. Late-bound code
    /// therefore cannot reuse the same numbers across the two figures.
    /// </summary>
    [DispId(6)]
    [Description("Gets the angle in radians, made by major axis with x-axis")]
    double MajorAxisAngle { get; }
  }
}
