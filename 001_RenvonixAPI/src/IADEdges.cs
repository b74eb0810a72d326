/*
 * Declares the dual COM collection of edges, with for-each enumeration at DispId -4, integer
 * lookup as the default member at DispId 0, a count, a second enumerator and the owning part
 * session.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADEdges
    ///	Guid: 5993B2B1-7555-4bd5-951C-9E9D5977717B
    /// </summary>
    [ComVisible(true), 
    Description("IADEdges interface"),
    GuidAttribute("5993B2B1-7555-4bd5-951C-9E9D5977717B"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADEdges
    {
        [DispId(-4), Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0), Description("Given a numerical index into the collection, returns the corresponding Edge")]
        IADEdge Item(int index);

        [DispId(1)]
        int Count { [Description("Returns the number of Edges in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }

        /// <summary>
        /// Here the Description is attached to the property itself, rather than to its getter as
        /// with the other members of these interfaces.
        /// </summary>
        [DispId(3), Description("Returns the part session for the collection")]
        IADPartSession Session { get; }
    }
    #endregion
}
