/*
 * Declares the COM collection interface for a set of faces. Scripting clients can enumerate it
 * through the DispId -4 enumerator or index it by integer through the default member Item, and it
 * links back to its owning part session.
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
    /// The faces collection interface
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("71012787-A91F-4d00-BE8D-F8C0B9958A8C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFaces interface")]
    public interface IADFaces
    {
        /// <summary>
        /// DispId -4 is the standard COM new-enum id, which is what lets Visual Basic-style For
        /// Each loops walk the collection.
        /// </summary>
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes Item the default member, so late-bound callers can write faces(i). Unlike
        /// the folder and parameter collections, the index here is an int only and cannot be a
        /// name.
        /// </summary>
        [DispId(0)]
        [DescriptionAttribute("Given a numerical index into the collection, returns the corresponding face")]
        IADFace Item(int index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of faces in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
        [DispId(3)]
        IADPartSession Session { [DescriptionAttribute("Returns the part session for the collection")] get; }
    }
}
