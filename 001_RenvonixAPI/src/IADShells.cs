/*
 * Declares the COM collection of shells for one part session. It has the usual enumeration
 * members: GetEnumerator at DispId -4, Item as the default at DispId 0, Count and Enum. It adds
 * the owning Session.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADShells
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("1BD659D3-B286-48a3-9563-FD5476415345")]
  [Description("IADShells interface")]
  public interface IADShells
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// Unlike the sessions collection, Item here takes an int, so only a numeric index is accepted
    /// and there is no lookup by name through a VARIANT.
    /// </summary>
    [DispId(0)]
    [Description("Given a numerical index into the collection, returns the corresponding Shell")]
    IADShell Item(int index);

    [DispId(1)]
    [Description("Returns the number of Shells in this collection")]
    int Count { get; }

    [DispId(2)]
    [Description("Returns an enumerator for the collection")]
    DIEnum Enum { get; }

    [DispId(3)]
    [Description("Returns the part session for the collection")]
    IADPartSession Session { get; }
  }
}
