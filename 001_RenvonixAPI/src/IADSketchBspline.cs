/*
 * Declares read access to a B-spline sketch figure, extending IADSketchFigure. It adds the curve's
 * order, counts and flags, its raw numeric arrays and its 2D start and end points.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSketchBspline
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("7D12D336-7092-43b2-AD7E-61D8E9ED7DE8")]
  [Description("IADSketchBspline interface")]
  public interface IADSketchBspline : IADSketchFigure
  {
    /// <summary>
    /// The order, the control-point and knot counts, and the rational, closed and periodic flags
    /// all come back through out parameters in a single call. They describe the data that
    /// GetBsplineData returns.
    /// </summary>
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrder, out int pNumCtlPoints, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPeriodic);

    /// <summary>
    /// All three arrays are SAFEARRAYs of doubles passed by ref as In/Out. The caller hands in
    /// array variables and reads the filled arrays back from the same variables.
    /// </summary>
    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetBsplineData([In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pCtlPoints, [In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pKnotVector, [In] [Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref System.Array pWeights);

    [DispId(3)]
    [Description("Returns the start point of the BSpline sketch")]
    IAD2DPoint StartPoint { get; }

    [DispId(4)]
    [Description("Returns the end point of the BSpline sketch")]
    IAD2DPoint EndPoint { get; }
  }
}
