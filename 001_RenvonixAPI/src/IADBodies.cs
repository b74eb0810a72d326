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
  /// This is a collection interface for the Body Proxies.  Given an item
  /// number, this collection interface will give you the one Body that is found 
  /// at that entry in the internal list.
  /// </summary>
  [Guid("F7674E6C-128C-4ce4-B944-FAEE4875B78C")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBodies interface")]
  [ComVisible(true)]
  public interface IADBodies
  {
    /// <summary>
    /// DispId -4 is the COM new-enumerator id that For Each loops use.
    /// </summary>
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Unlike most collections here, Item takes an int rather than a VARIANT, so a body cannot be
    /// looked up by name.
    /// </summary>
    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding Body")]
    IADBody Item(int index);

    [DispId(1)]
    int Count { [Description("Returns the number of Bodies in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }

    [DispId(3)]
    IADPartSession Session { [Description("Returns the part session for the collection")]get; }
  } // IADBodies
}
