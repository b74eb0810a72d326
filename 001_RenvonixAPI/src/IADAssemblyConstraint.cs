/*
 * Base dual COM interface for an assembly constraint, which IADAlignConstraint and
 * IADAngleConstraint extend with their own parameter property. ConstraintType gives the constraint
 * kind a caller can test before switching to one of those derived interfaces. The disabled CS0108
 * warning is the one the compiler raises when a member hides an inherited member.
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
  /// This interface helps to get correct constraint type and access constraint related API.
  /// </summary>
  [Guid("118EBC42-7D5C-491f-B98C-ED9F95D1F5F9")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblyConstraint interface")]
  [ComVisible(true)]
  public interface IADAssemblyConstraint
  {
    [DispId(1)]
    ADAssemblyConstraintType ConstraintType { [Description("Gets Type of the Constraint")]get; }

    [DispId(2)]
    string Name { [Description("Gets Name of the Constraint")]get; }

    /// <summary>
    /// Participants comes back as the general IObjectCollector, not a typed collection interface.
    /// </summary>
    [DispId(3)]
    IObjectCollector Participants { [Description("Returns list of Target Proxies participating in this constraint")]get; }

    /// <summary>
    /// IsSuppressed is the only settable member here; the other five are get-only.
    /// </summary>
    [DispId(4)]
    bool IsSuppressed { [Description("Gets/sets the suppression state of this constraint")]get; set; }

    /// <summary>
    /// Type is the general object-type constant shared with other proxies. It is separate from
    /// ConstraintType at DispId 1, which holds the constraint kind.
    /// </summary>
    [DispId(5)]
    ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")]get; }

    [DispId(6)]
    bool HasError { [Description("Returns True if an error was encountered in evaluating the constraint")]get; }
  } // IADAssemblyConstraint
}
