/*
 * Declares a circle sketch figure. Its center is a sketch point figure rather than a bare
 * coordinate pair, and its radius is a plain double.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchCircle
  /// </summary>
  [ComVisible(true)]
  [Guid("9F2D35E0-7ACF-4027-89F2-FAF884AB0B39")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchCircle interface")]
  public interface IADSketchCircle : IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns the Center of the circle")]
    IADSketchPoint Center { get; }

    [DispId(2)]
    [Description("Returns the Radius of the circle")]
    double Radius { get; }
  }
}
