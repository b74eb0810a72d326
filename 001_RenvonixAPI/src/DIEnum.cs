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
  /// This interface enumerates a collection and can be used wherever IEnumVARIANT is required.
  /// </summary>
  [Guid("05EFE169-12B2-4d17-A729-A19AEC3BED80")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("DIEnum interface")]
  [ComVisible(true)]
  public interface DIEnum
  {
    /// <summary>
    /// Default member through DispId 0, so late-bound callers get the next element by invoking the
    /// object itself. The result is marshaled as an IDispatch pointer.
    /// </summary>
    [DispId(0)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object NextElement();

    [DispId(0x60020001)]
    bool HasMoreElements();
  } // DIEnum
}
