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
  /// This interface defines a Bspline Curve.
  ///  A Bspline Curve is a composite Bézier curve.  In order to define a Bspline Curve, you 
  /// need to know its degree (order), its knots (distinct parameter values), 
  /// control points (poles) and optional weights (only NURBS).
  /// </summary> 
  [Guid("2189AEEE-CE55-45c9-BAC5-3EB0C1982920")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBsplineCurve interface")]
  [ComVisible(true)]
  public interface IADBsplineCurve : IADCurve
  {
    /// <summary>
    /// pIsRational says whether weights apply, since the summary ties weights to NURBS only.
    /// </summary>
    [DispId(1)]
    [Description("Get Bspline Definition")]
    void GetDefinition(out int pOrder, out int pNumPoles, out int pNumKnots, out bool pIsRational, out bool pIsClosed, out bool pIsPlanar);

    /// <summary>
    /// Each array is a SAFEARRAY of doubles passed by reference in both directions, so the callee
    /// may hand back arrays of a different size than those passed in.
    /// </summary>
    [DispId(2)]
    [Description("Get Bspline Data")]
    void GetData([In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pKnots, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pPoles, [In,Out,MarshalAs(UnmanagedType.SafeArray,SafeArraySubType=VarEnum.VT_R8)]ref Array pWeights);
  } // IADBsplineCurve
}
