/*
 * Collection of assembly constraints in the same COM shape as the other collections here. DispId
 * -4 marks GetEnumerator as the new-enum member that For Each style clients call. DispId 0 makes
 * Item the default member, so clients can index the collection directly. Enum returns the DIEnum
 * alternative.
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
  /// This interface gives access to collection of Constraints in the assembly.
  /// </summary>
  [Guid("362D8986-814B-4654-9423-290236532604")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADAssemblyConstraints interface")]
  [ComVisible(true)]
  public interface IADAssemblyConstraints
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    [DispId(1)]
    int Count { [Description("Gets count of Constraints")]get; }

    /// <summary>
    /// Item takes object, so a caller can pass either a name string or a numeric index.
    /// </summary>
    [DispId(0)]
    [Description("Given a name or index, returns the corresponding constraint")]
    IADAssemblyConstraint Item(object index);

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADAssemblyConstraints
}
