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
  /// This interface gets Angle constraint specific details.
  /// </summary>
  [Guid("382717FE-9DDA-4e12-892C-26521F55C1F8")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAngleConstraint interface")]
  [ComVisible(true)]
  public interface IADAngleConstraint : IADAssemblyConstraint
  {
    /// <summary>
    /// Described as present only when one exists, so do not assume every angle constraint carries
    /// an angle parameter.
    /// </summary>
    [DispId(1)]
    IADParameter Angle { [Description("Gets Angle Parameter if exists")]get; }
  } // IADAngleConstraint
}
