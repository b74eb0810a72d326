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
  /// This is a collection interface for the AD3DSketch proxies.  Given the item number,
  /// this collection interface will give you the 3DSketch proxy that is found at that
  /// entry in the internal list.
  /// </summary>
  [Guid("BF71B7d1-28A6-4f10-A94C-85EFDD2D9139")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IAD3DSketches interface")]
  [ComVisible(true)]
  public interface IAD3DSketches
  {
    /// <summary>
    /// DispId -4 is the standard COM new-enumerator id, which lets For Each loops in automation
    /// clients walk the collection.
    /// </summary>
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    new System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// DispId 0 makes Item the default member. The index travels as a VARIANT, so the
    /// implementation decides which index types it accepts.
    /// </summary>
    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding design sketch")]
    IAD3DSketch Item(object index);

    [DispId(1)]
    int Count { [Description("Returns the number of 3D design sketches in this collection")]get; }

    [DispId(2)]
    DIEnum Enum { [Description("Returns an enumerator for the collection")]get; }

    [DispId(3)]
    IADDesignSession Session { [Description("Returns the design session for the collection")]get; }
  } // IAD3DSketches
}
