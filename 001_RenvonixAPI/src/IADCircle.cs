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
  /// This interface defines an Renvonix curve which traces a circle on a plane (circular curve).
  /// </summary>
  [Guid("10E20F0A-CCCF-49aa-AF6F-AF9B6EB852B5")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADCircle interface")]
  [ComVisible(true)]
  public interface IADCircle : IADCurve
  {
    [DispId(1)]
    IADPoint Center { [Description("Gets center point of circle")]get; }

    /// <summary>
    /// Axis is a unit vector normal to the circle's plane. Together with Center it fixes that
    /// plane, and Radius sizes the circle within it.
    /// </summary>
    [DispId(2)]
    IADVector Axis { [Description("Gets the unit vector perpendicular to the plane of the circle")]get; }

    [DispId(3)]
    double Radius { [Description("Gets radius of circle")]get; }
  } // IADCircle
}
