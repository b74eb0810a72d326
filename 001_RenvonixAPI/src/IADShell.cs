/*
 * Declares a read-only COM view of one shell. It links upward to the owning lump, body and part
 * session, and downward to the shell's faces and edges, so callers can walk the topology in either
 * direction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace ValreVo
{
  /// <summary>
  /// Interface IADShell
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
  [Guid("F2708AF0-50D4-4c90-B25F-E7B5AB65C2F3")]
  [Description("IADShell interface")]
  public interface IADShell
  {
    [DispId(1)]
    [Description("Returns a pre-defined constant that identifies the type of this object")]
    ADObjectType Type { get; }

    [DispId(2)]
    [Description("Returns a pre-defined constant that identifies the topology type of this object")]
    ADTopologyType TopologyType { get; }

    /// <summary>
    /// DispId 3 is skipped, so the members use 1, 2 and 4 through 8. Late-bound callers bind by
    /// these numbers, not by the position of a member.
    /// </summary>
    [DispId(4)]
    [Description("Get the part session owning the body")]
    IADPartSession Part { get; }

    [DispId(5)]
    [Description("Get owning body")]
    IADBody Body { get; }

    [DispId(6)]
    [Description("Get all Faces in a Shell")]
    IADFaces Faces { get; }

    [DispId(7)]
    [Description("Get all Edges in a Shell")]
    IADEdges Edges { get; }

    [DispId(8)]
    [Description("Get owning Lump")]
    IADLump Lump { get; }
  }
}
