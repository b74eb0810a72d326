/*
 * Declares the COM collection of figures in one sketch. It combines read access (GetEnumerator at
 * DispId -4, Item as the default at DispId 0, Count, Enum and the parent Sketch) with methods that
 * add points, lines, circles, arcs, rectangles and B-splines. Each Add method takes plain numeric
 * arguments and returns the new figure. The exception is AddRectangle, which returns its four
 * lines in a collector.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchFigures
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("4E8BF3EC-781F-496c-ADE9-65B6B1892361")]
  [Description("IADSketchFigures interface")]
  public interface IADSketchFigures
  {
    [Description("Returns an enumerator for the collection")]
    [DispId(-4)]
    System.Collections.IEnumerator GetEnumerator();

    [Description("Given a numerical index into the collection, returns the corresponding sketch figure")]
    [DispId(0)]
    IADSketchFigure Item(Object index);

    [Description("Returns the number of figures in this collection")]
    [DispId(1)]
    int Count { get; }

    [Description("Returns an enumerator for the collection")]
    [DispId(2)]
    DIEnum Enum { get; }

    [Description("Returns the parent sketch for the collection")]
    [DispId(3)]
    IADSketch Sketch { get; }

    [Description("Adds a sketch point")]
    [DispId(4)]
    IADSketchPoint AddSketchPoint([In] double XCoord, [In] double YCoord);

    [Description("Adds a line to sketch")]
    [DispId(5)]
    IADSketchLine AddLine([In] double X1, [In] double Y1, [In] double X2, [In] double Y2);

    /// <summary>
    /// Radius is typed object rather than double, so it crosses COM as a VARIANT, while the center
    /// coordinates cross as doubles.
    /// </summary>
    [Description("Adds a circle to sketch given circle's center point and radius")]
    [DispId(6)]
    IADSketchCircle AddCircle([In] double XCenter, [In] double YCenter, [In] Object Radius);

    /// <summary>
    /// The end point is not passed in. It follows from sweeping the start point around the center
    /// by ArcAngle.
    /// </summary>
    [Description("Adds a circular arc to sketch given arc center point, arc start point and an arc angle which follows right hand rule")]
    [DispId(7)]
    IADSketchCircularArc AddCircularArcByCenterStartAngle(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);

    [Description("Adds a circular arc to sketch given arc center point, start point and end point")]
    [DispId(8)]
    IADSketchCircularArc AddCircularArcByCenterStartEnd(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);

    /// <summary>
    /// The low and high values give opposite corners. For example, corners (0,0) and (4,2) give
    /// sides 4 long and 2 tall, and the four lines come back together in one IObjectCollector.
    /// </summary>
    [Description("Adds four sketch lines that form a rectangle with horizontal and vertical sides")]
    [DispId(9)]
    IObjectCollector AddRectangle([In] double Xlow, [In] double Ylow, [In] double Xhigh, [In] double Yhigh);

    /// <summary>
    /// order and numCtlPoints are passed separately from the three SAFEARRAYs of doubles. Those
    /// arrays share their names and marshaling with IADSketchBspline.GetBsplineData.
    /// </summary>
    [Description("Adds a Bspline to sketch given array of control points, knot vector and weights")]
    [DispId(10)]
    IADSketchBspline AddBspline(
       [In] int order,
       [In] int numCtlPoints,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pCtlPoints,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pKnotVector,
       [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pWeights);

    /// <summary>
    /// This takes the same six coordinates in the same order as AddCircularArcByCenterStartEnd: the
    /// center, then the start point, then the end point.
    /// </summary>
    [Description("Adds a circular arc to sketch given arc center point, start point and end point")]
    [DispId(11)]
    IADSketchCircularArc AddCircularArcBy3Points(
       [In] double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double XEndPt, [In] double YEndPt);

    /// <summary>
    /// This has the same parameters as AddCircularArcByCenterStartAngle but is bound at DispId 12,
    /// so late-bound callers reach it by a different number.
    /// </summary>
    [Description("Adds a circular arc to sketch given arc center point, arc start point and an arc angle which follows right hand rule")]
    [DispId(12)]
    IADSketchCircularArc AddCircularArc([In]double XCenter, [In] double YCenter, [In] double XStartPt, [In] double YStartPt, [In] double ArcAngle);
  }
}
