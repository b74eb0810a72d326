/*
 * Read-only view of one bill-of-materials row. Cell text is fetched one column at a time through
 * Value, and Session reaches the owning table.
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
  /// This interface describes all the useful properties of each row of the bill of materials table
  /// </summary>
  [Guid("7A5F43A8-4B77-444a-AD34-D911A1561A80")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMRow interface")]
  [ComVisible(true)]
  public interface IADBOMRow
  {
    [DispId(1)]
    ADObjectType Type { [Description("Gets the type of this object")]get; }

    /// <summary>
    /// ItemNumber is returned as a string, not an int, so callers should not assume it parses as a
    /// number.
    /// </summary>
    [DispId(2)]
    string ItemNumber { [Description("Get Row number")]get; }

    [DispId(3)]
    double Height { [Description("Gets height of this row")]get; }

    /// <summary>
    /// Value is the row-level counterpart of the table's Value(row, column). This object already
    /// fixes the row, so only the column index is passed.
    /// </summary>
    [DispId(4)]
    [Description("Gets the value stored at the provided column index")]
    string Value([In]int pColumnIndex);

    /// <summary>
    /// IsVisible pairs with the onlyVisibleOnes flag on the table's Rows method.
    /// </summary>
    [DispId(5)]
    bool IsVisible { [Description("Returns true if this row is visible")]get; }

    [DispId(6)]
    bool IsCustomDefined { [Description("Returns true if this row is a custom defined row")]get; }

    [DispId(7)]
    IADBOMTableSession Session { [Description("Gets owning BOM Table session")]get; }
  } // IADBOMRow
}
