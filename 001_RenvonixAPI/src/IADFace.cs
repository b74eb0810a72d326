/*
 * Declares the COM-visible dual interface for one face of a body. It gives read-only navigation up
 * to the owning part session, body and shell, and down to the loops, edges and vertices the face
 * contains. It also exposes the face's surface geometry, along with queries for extents, point
 * containment, triangulated mesh data and a modification stamp. Callers can bind early through the
 * vtable or late through IDispatch using the DispId numbers, so the Guid, the member order and
 * each DispId must stay fixed for existing clients to keep working. No member has a setter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
    /// <summary>
    /// The interface representing a face
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("9E8E4DF7-4D59-49a5-8A26-4C4B86689176")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFace interface")]
    public interface IADFace
    {
        /// <summary>
        /// DispIds here run 1, 2, 4, 5 and onward, with gaps. Late-bound callers look members up by
        /// these numbers, so once a number is published it must stay with its member.
        /// </summary>
        [DispId(1)]
        ADObjectType Type { [DescriptionAttribute("Returns a pre-defined constant that identifies the type of this object.")] get; }
        [DispId(2)]
        ADTopologyType TopologyType { [DescriptionAttribute("Returns a pre-defined constant that identifies the topology type of this object.")] get; }
        [DispId(4)]
        IADPartSession Part { [DescriptionAttribute("Get the part session owning the body.")] get; }
        [DispId(5)]
        IADBody Body { [DescriptionAttribute("Get owning body.")] get; }
        [DispId(6)]
        IADShell Shell { [DescriptionAttribute("Get owning shell.")] get; }
        [DispId(7)]
        IADLoops Loops { [DescriptionAttribute("Get all Loops in a Face.")] get; }
        [DispId(8)]
        IADEdges Edges { [DescriptionAttribute("Get all Edges in a Face.")] get; }
        [DispId(9)]
        IADVertices Vertices { [DescriptionAttribute("Get all Vertices in a Face.")] get; }
        /// <summary>
        /// The key crosses COM as a SAFEARRAY of unsigned bytes (VT_UI1) and arrives in .NET as a
        /// System.Array of byte. Its length and contents are set by the implementation.
        /// </summary>
        [DispId(10)]
        Array Key
        {
            [DescriptionAttribute("Gets the Persistent Key property of this face.")]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
            get;
        }
        [DispId(11)]
        IADSurface Geometry { [DescriptionAttribute("Get the surface geometry associated with this face.")] get; }
        /// <summary>
        /// The two corners come back through out parameters rather than a return value, so
        /// late-bound callers must pass by-reference variables to receive them.
        /// </summary>
        [DispId(18)]
        [DescriptionAttribute("Returns Range Box that denotes the max/min of a 3D box for this face.")]
        void GetExtents(out IADPoint ppLower, out IADPoint ppUpper);
        [DispId(19)]
        bool IsSenseReversed { [DescriptionAttribute("Returns true if the normal of the Surface is not in the direction of the Face normal.")] get; }
        /// <summary>
        /// The result is an ADEntityPointRelation value, so callers should compare it against that
        /// enum's members.
        /// </summary>
        [DispId(20)]
        [DescriptionAttribute("Returns true of the input point lies on the face.")]
        ADEntityPointRelation PointOnFace([In] IADPoint pPoint);
        /// <summary>
        /// The mesh comes back as a SAFEARRAY of doubles (VT_R8). dSurfaceTol is the largest
        /// allowed deviation of a facet from the surface, so a smaller tolerance asks for a closer
        /// fit.
        /// </summary>
        [DispId(21)]
        [DescriptionAttribute("Returns triangular mesh data for face given the maximum deviation of a facet from the surface")]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)]
        Array FacetData([In] double dSurfaceTol);
        /// <summary>
        /// The stamp is marshalled as a 32-bit signed integer (I4). Compare two readings to detect
        /// a modification rather than reading meaning into the number itself.
        /// </summary>
        [DispId(22)]
        int TimeStamp
        {
            [DescriptionAttribute("Returns time stamp of this face; the time stamp changes when the face is modified")]
            [return: MarshalAs(UnmanagedType.I4)]
            get;
        }
    }
}
