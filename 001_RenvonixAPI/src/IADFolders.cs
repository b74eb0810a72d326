/*
 * Declares the COM collection of sub-folders within a folder. It can be enumerated through DispId
 * -4 and indexed through the default member Item.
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
    /// The collection of folders in a folder.
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("0AF38D3C-9752-40c8-BDB5-03FA2030A92B")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolders Interface")]
    public interface IADFolders
    {
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// index is an object, passed as a VARIANT, so a folder can be looked up either by its
        /// string name or by an integer position.
        /// </summary>
        [DispId(0)]
        [DescriptionAttribute("Given a repository folder's name or index, returns its interface")]
        IADFolder Item(object index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of repository folders in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
    }
}
