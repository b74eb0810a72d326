/*
 * Gives COM clients the topology of one part body. It exposes the owning part session plus
 * collections of the body's lumps, shells, faces, edges and vertices, each returned as its own
 * collection interface.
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
  /// This interface defines a Body in Part modeling.
  /// </summary>
  [Guid("d0d4354c-f6c5-4d57-b389-ffd07f46adc2")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Description("IADBody interface")]
  [ComVisible(true)]
  public interface IADBody
  {
    [DispId(1)]
    ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")]get; }

    [DispId(2)]
    ADTopologyType TopologyType { [Description("Returns a pre-defined constant that identifies the topology type of this object")]get; }

    /// <summary>
    /// DispIds jump from 2 to 4. Late-bound clients resolve members by these numbers, so existing
    /// values must stay as they are and any new member needs an unused one.
    /// </summary>
    [DispId(4)]
    IADPartSession Part { [Description("Get the part session owning the body")]get; }

    [DispId(5)]
    IADLumps Lumps { [Description("Get all Lumps in a body")]get; }

    [DispId(6)]
    IADShells Shells { [Description("Get all Shells in a body")]get; }

    [DispId(7)]
    IADFaces Faces { [Description("Get all Faces in a body")]get; }

    [DispId(8)]
    IADEdges Edges { [Description("Get all Edges in a body")]get; }

    [DispId(9)]
    IADVertices Vertices { [Description("Get all Vertices in a body")]get; }

    /// <summary>
    /// A client can cache data read from the collections, keep this stamp, and compare it later to
    /// tell whether the body has changed since.
    /// </summary>
    [DispId(10)]
    int TimeStamp { [Description("Returns time stamp of this body; time stamp changes when body has been modified")]get; }
  } // IADBody
}
