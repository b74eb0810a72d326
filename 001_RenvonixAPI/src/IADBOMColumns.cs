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
  /// This interface is a collection of goodies about columns in a bill of materials table
  /// </summary>
  [Guid("40DEEB34-D1EF-4471-837F-DFC991557F6B")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMColumns interface")]
  [ComVisible(true)]
  public interface IADBOMColumns
  {
    /// <summary>
    /// DispId -4 is the COM new-enumerator id that For Each loops use.
    /// </summary>
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Default member through DispId 0. The index is a VARIANT, though only a column index is
    /// described.
    /// </summary>
    [DispId(0)]
    [Description("Given a column's index, returns the column in the BOM table")]
    IADBOMColumn Item(object index);

    [DispId(1)]
    int Count { [Description("Gets count of BOM columns in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADBOMColumns
}
