/*
 * Declares the read-only dual COM interface for a topological edge. It links the edge up to its
 * body and part and across to the faces that share it, and it exposes the start and end vertices,
 * the underlying curve, the extents and a persistent key. Coedge narrows the edge to its use on
 * one face, and IsSenseReversed relates the edge's direction to that of its curve.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADEdge
    ///	Guid: 3CBB1377-A7BB-4f01-8948-59CB0D02046A
    /// </summary>
    [ComVisible(true), 
    Description("IADEdge interface"),
    GuidAttribute("3CBB1377-A7BB-4f01-8948-59CB0D02046A"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADEdge
    {
        [DispId(1)]
        ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }

        [DispId(2)]
        ADTopologyType TopologyType { [Description("Returns a pre-defined constant that identifies the topology type of this object")] get; }

        [DispId(4)]
        IADPartSession Part { [Description("Get the part session owning the body")] get; }

        [DispId(5)]
        IADBody Body { [Description("Get the owning body")] get; }

        [DispId(6)]
        IADFaces Faces { [Description("Get all faces sharing this edge")] get; }

        /// <summary>
        /// An edge shared by several faces is used by each of them, so the face argument selects
        /// which coedge is returned.
        /// </summary>
        [DispId(7), Description("Get one Coedge of the Edge on the given face")]
        IADCoedge Coedge ([In] IADFace face);

        [DispId(8)]
        IADVertex StartVertex { [Description("Gets the start vertex of the edge")] get; }

        [DispId(9)]
        IADVertex EndVertex { [Description("Gets the end vertex of the edge")] get; }

        /// <summary>
        /// The key is marshalled as a SAFEARRAY of unsigned bytes, so managed callers receive a
        /// System.Array of byte values holding the key.
        /// </summary>
        [DispId(10)]
        System.Array Key
        {
            [Description("Gets the Persistent Key property of this Edge")]
            [return : MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)]
            get;
        }

        [DispId(11)]
        IADCurve Geometry { [Description("Get the curve geometry associated with this edge")] get; }

        /// <summary>
        /// Both corners are out parameters: the caller passes nothing in and receives the lower and
        /// upper points of the box.
        /// </summary>
        [DispId(12), Description("Returns Range Box that denotes the max/min of a 3D box for this edge")]
        void GetExtents(out IADPoint ppLower, out IADPoint ppUpper);

        /// <summary>
        /// When this is true, the curve from Geometry runs opposite to the edge, so code that
        /// follows the edge must traverse the curve in reverse.
        /// </summary>
        [DispId(13)]
        bool IsSenseReversed { [Description("Returns true if the direction Geometry is not in the direction of the Edge")] get; }

        /// <summary>
        /// Comparing a saved TimeStamp with a later reading shows whether the edge was modified in
        /// between.
        /// </summary>
        [DispId(14)]
        int TimeStamp { [Description("Returns time stamp of this edge; the time stamp changes when the edge is modified")] get; }
    }
    #endregion
}
