/*
 * Declares a circular arc sketch figure. Its center, start and end are sketch point figures, and
 * it also exposes a radius and an included angle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchCircularArc
  /// </summary>
  [ComVisible(true)]
  [Guid("105281A4-8C1D-454a-80B7-31E1457ACBB6")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchCircularArc interface")]
  public interface IADSketchCircularArc : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the arc")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Returns the Radius of the arc")]
    double Radius { get; }

    /// <summary>
    /// DispIds jump from 2 to 5, leaving 3 and 4 unused, so late-bound callers must bind to these
    /// exact numbers.
    /// </summary>
    [DispId(5)]
    [Description("Returns the Start point of the arc")]
    IADSketchPoint Start { get; }

    [DispId(6)]
    [Description("Returns the End point of the arc")]
    IADSketchPoint End { get; }

    /// <summary>
    /// The angle is in radians, so a half circle reads about 3.14159.
    /// </summary>
    [DispId(7)]
    [Description("Returns the included angle in radians")]
    double IncludedAngle { get; }
  }
}
