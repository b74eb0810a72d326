/*
 * Declares the COM collection of sessions. GetEnumerator at DispId -4 serves foreach and scripting
 * For Each, DispId 0 makes Item the default member, and Enum exposes a separate enumerator type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADSessions
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("A48FDDED-77AB-433f-9764-16EAF0B88FEE")]
  [Description("IADSessions Interface")]
  public interface IADSessions
  {
    [DispId(-4)]
    [Description("Returns an enumerator for the collection")]
    System.Collections.IEnumerator GetEnumerator();

    /// <summary>
    /// index is typed object, so it marshals as a VARIANT that can hold either a number or a name.
    /// </summary>
    [DispId(0)]
    [Description("Given a numerical name or index, into the collection, returns the corresponding session")]
    IADSession Item(Object index);

    [DispId(1)]
    [Description("Returns the number of sessions in this collection")]
    int Count { get; }

    [DispId(2)]
    [Description("Returns an enumerator for the collection")]
    DIEnum Enum { get; }
  }
}
