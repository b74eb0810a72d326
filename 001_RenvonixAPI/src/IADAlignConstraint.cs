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
  /// This interface gets alignment constraint specific details.
  /// </summary>
  [Guid("E533C0A8-2B68-454b-A2D9-14B0DD11712E")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAlignConstraint interface")]
  [ComVisible(true)]
  public interface IADAlignConstraint : IADAssemblyConstraint
  {
    /// <summary>
    /// Described as present only when one exists, so do not assume every align constraint carries
    /// an offset parameter.
    /// </summary>
    [DispId(1)]
    IADParameter Offset { [Description("Gets Offset Parameter if exists")]get; }

  } // IADAlignConstraint
}
