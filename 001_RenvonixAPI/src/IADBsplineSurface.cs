#pragma warning disable 0108

namespace ValreVo
{
  using System;
  using System.Runtime.InteropServices; // DllImport
  using System.Security;                // SuppressUnmanagedCodeSecurity
  using System.Security.Permissions;    // PermissionSet, SecurityAction
  using System.ComponentModel;          // Description
  using System.Collections;

  /// <summary>
  /// This interface defines a Bspline Surface.
  /// A Bspline Surface is a Bspline surface. In order to define a Bspline 
  /// Surface, you need to know the degree (order), the knots (distinct parameter values), 
  /// the control points (poles) and the optional weights (only NURBS) in each parameter direction.
  /// </summary>
  [Guid("2E07232D-AECE-41a8-98DB-D5911C87FC52")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBsplineSurface interface")]
  [ComVisible(true)]
  public interface IADBsplineSurface : IADSurface
  {
    /// <summary>
    /// Order, poles, knots and closure are reported per direction, so a surface can be closed in U
    /// while open in V.
    /// </summary>
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrderU, out int pOrderV, out int pNumPolesU, out int pNumPolesV, out int pNumKnotsU, out int pNumKnotsV, out bool pIsRational, out bool pIsClosedU, out bool pvIsClosedV, out bool pIsPlanar);

    /// <summary>
    /// Knots come in separate U and V arrays, while poles and weights each come in one array. All
    /// are double SAFEARRAYs passed by reference in both directions.
    /// </summary>
    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetData([In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnotsU, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnotsV, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pPoles, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pWeights);
  } // IADBsplineSurface
}
