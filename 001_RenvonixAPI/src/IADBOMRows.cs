/*
 * Collection of BOM rows as returned by the table session's Rows method. DispId -4 marks
 * GetEnumerator as the COM new-enum member, and DispId 0 makes Item the default member. Enum
 * offers DIEnum's NextElement/HasMoreElements style of walking the rows.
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
  /// This interface lists all the rows of a bill of materials table
  /// </summary>
  [Guid("FB125F4E-AED1-47cf-B3DA-146DE501A428")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMRows interface")]
  [ComVisible(true)]
  public interface IADBOMRows
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Item takes object, so COM callers pass the index as a VARIANT.
    /// </summary>
    [DispId(0)]
    [Description("Given a row's index, returns the row in the BOM table")]
    IADBOMRow Item(object index);

    [DispId(1)]
    int Count { [Description("Gets count of BOM rows in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }
  } // IADBOMRows
}
