/*
 * Declares the dual COM interface for a design surface: its type tag, editable name, owning part
 * session and root, its topology as face, edge and vertex collections, a local transformation and
 * a Delete method. Name and Transform are the only settable members.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDesignSurface
    ///	Guid: 709B53A8-BAA4-4f0d-8213-8FD1FF85DD92
    /// </summary>
    [ComVisible(true), 
    Description("IADDesignSurface interface"),
    GuidAttribute("709B53A8-BAA4-4f0d-8213-8FD1FF85DD92"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDesignSurface
    {
        [DispId(1)]
        ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }

        [DispId(2)]
        string Name { [Description("Gets/sets the name of this design surface")] get; set; }

        [DispId(3)]
        IADRoot Root { [Description("Returns the automation root")] get; }

        [DispId(4)]
        IADPartSession Session { [Description("Returns the part session for the design surface")] get; }

        /// <summary>
        /// Delete takes no arguments and returns void, so a client learns of a failure only through
        /// the COM error, which surfaces in managed code as an exception.
        /// </summary>
        [DispId(5), Description("Deletes the design surface")]
        void Delete();

        [DispId(6)]
        IADFaces Faces { [Description("Get all faces in this surface")] get; }

        [DispId(7)]
        IADEdges Edges { [Description("Get all edges in this surface")] get; }

        [DispId(8)]
        IADVertices Vertices { [Description("Get all vertices in this surface")] get; }

        /// <summary>
        /// The transformation is local to this surface, and the property can be both read and
        /// replaced.
        /// </summary>
        [DispId(9)]
        IADTransformation Transform { [Description("Sets/Returns the local transformation of this Surface")] get; set; }
    }
    #endregion
}
