/*
 * Declares the COM collection of folder items held in one folder. It can be enumerated through
 * DispId -4 and indexed through the default member Item.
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
    /// The collection of all the folder-items in a folder.
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("52D03117-57E8-48bf-8D85-782D0A7D989C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFolderItems Interface")]
    public interface IADFolderItems
    {
        [DispId(-4)]
        [DescriptionAttribute("Returns an enumerator for the collection")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// index is an object, passed as a VARIANT, so it can carry either a string name or an
        /// integer position. IADFaces.Item, by contrast, accepts only an int.
        /// </summary>
        [DispId(0)]
        [DescriptionAttribute("Given a repository folder-item's name or index, returns its interface")]
        IADFolderItem Item(object index);
        [DispId(1)]
        int Count { [DescriptionAttribute("Returns the number of repository folder-items in this collection")] get; }
        [DispId(2)]
        DIEnum Enum { [DescriptionAttribute("Returns an enumerator for the collection")] get; }
    }
}
