/*
 * Read-only view of one bill-of-materials column as a dual COM interface. Every member is a
 * getter. Session leads back to the owning IADBOMTableSession, whose Value method reads cell data
 * by row and column index.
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
  /// This interface describes properties of each column in a bill of materials table
  /// </summary>
  [Guid("28721880-03B0-46e0-B222-8C88CBB65D9C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBOMColumn interface")]
  [ComVisible(true)]
  public interface IADBOMColumn
  {
    [DispId(1)]
    ADObjectType Type { [Description("Gets the type of this object")]get; }

    [DispId(2)]
    string Name { [Description("Gets the display name of this column")]get; }

    /// <summary>
    /// DataAlignment and HeaderAlignment share the ADBOMTextAlignment type, so body cells and the
    /// header can each report their own alignment.
    /// </summary>
    [DispId(3)]
    ADBOMTextAlignment DataAlignment { [Description("Gets the data alignment under this column")]get; }

    [DispId(4)]
    ADBOMTextAlignment HeaderAlignment { [Description("Gets the header alignment of this column")]get; }

    [DispId(5)]
    ADBOMDataType DataType { [Description("Gets the data type of the data stored in this column")]get; }

    [DispId(6)]
    double Width { [Description("Gets the column width")]get; }

    /// <summary>
    /// IsVisible corresponds to the onlyVisibleOnes flag on the owning table's Columns method.
    /// </summary>
    [DispId(7)]
    bool IsVisible { [Description("Returns true if this column is visible")]get; }

    [DispId(8)]
    IADBOMTableSession Session { [Description("Gets owning BOM Table session")]get; }
  } // IADBOMColumn
}
