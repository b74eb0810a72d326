/*
 * Describes a read-only 2D point as a dual COM interface, so clients can bind early through the
 * vtable or late through IDispatch. Late-bound callers find X and Y by DispIds 1 and 2 and the
 * interface by its fixed GUID, so changing any of these breaks existing callers.
 */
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
  /// This interface defines a 2D point.
  /// </summary>
  [Guid("125BF6DC-6D67-46ad-B388-BDB8E8CB379C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IAD2DPoint interface")]
  [ComVisible(true)]
  public interface IAD2DPoint
  {
    [DispId(1)]
    double X { [Description("Returns X coordinate of the 2D point.")]get; }

    [DispId(2)]
    double Y { [Description("Returns Y coordinate of the 2D point.")]get; }
  } // IAD2DPoint
}
