/*
 * Declares the base COM contract that the circle, circular arc, ellipse, elliptic arc and B-spline
 * figure interfaces extend. FigureType reports the figure's geometry, which lets callers choose
 * which derived interface to cast to.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchFigure
  /// </summary>
  [ComVisible(true)]
  [Guid("2686DBA4-A49C-4294-ABA5-5EA6F7003383")]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Description("IADSketchFigure interface")]
  public interface IADSketchFigure
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    /// <summary>
    /// Type identifies the kind of object, while FigureType identifies the kind of geometry, so the
    /// two answer different questions.
    /// </summary>
    [DispId(2)]
    [Description("Returns the type of this sketch figure")]
    ADGeometryType FigureType { get; }

    [DispId(3)]
    [Description("Returns the automation root")]
    IADRoot Root { get; }

    [DispId(4)]
    [Description("Returns the sketch to which this figure belongs")]
    IADSketch Sketch { get; }

    /// <summary>
    /// IsReference and IsAnchored are the only writable properties here; every other property is
    /// read-only.
    /// </summary>
    [DispId(5)]
    [Description("Sets/resets flag indicating if this figure is a reference figure")]
    bool IsReference { get; set; }

    [DispId(6)]
    [Description("Sets/resets flag indicating if this figure is anchored")]
    bool IsAnchored { get; set; }

    [DispId(7)]
    [Description("Deletes current sketch figure")]
    void Delete();

    [DispId(8)]
    [Description("Returns true if the sketch figure is owned by a shape")]
    bool IsOwned { get; }
  }
}
