/*
 * Declares an ellipse sketch figure, defined by its center, the length of its major axis, the
 * ratio of minor to major axis and the angle of the major axis.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchEllipse
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("8000FD15-E7A5-4f81-A086-2D04F47F3DC0")]
  [Description("IADSketchEllipse interface")]
  public interface IADSketchEllipse : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the ellipse")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Gets length of major axis")]
    double MajorAxis { get; }

    /// <summary>
    /// The minor axis length is not exposed directly; multiply MajorAxis by this ratio. For
    /// example, a major axis of 10 with a ratio of 0.5 gives a minor axis of 5.
    /// </summary>
    [DispId(3)]
    [Description("Gets the ratio of minor axis to the major axis")]
    double MinorMajorRatio { get; }

    [DispId(4)]
    [Description("Gets the angle in radians, made by major axis with x-axis")]
    double MajorAxisAngle { get; }
  }
}
