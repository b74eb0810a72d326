/*
 * Declares the dual COM collection of exploded views in an assembly session, with enumeration,
 * default-member lookup, a count and the view currently in use.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADExplodedViews
    ///	Guid: F9713E78-2365-4644-95C4-7DD2193B8E0A
    /// </summary>
    [ComVisible(true), 
    Description("IADExplodedViews interface"),
    GuidAttribute("F9713E78-2365-4644-95C4-7DD2193B8E0A"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADExplodedViews
    {
        [DispId(-4), Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index travels as a VARIANT and accepts either a view's unique Identifier string or a
        /// numeric index.
        /// </summary>
        [DispId(0), Description("Given an exploded view's unique identifier or index, returns the exploded view")]
        IADExplodedView Item(object index);

        [DispId(1)]
        int Count { [Description("Gets count of exploded views in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }

        /// <summary>
        /// Returns the current view directly, so a client does not have to scan the collection
        /// checking IsCurrent on each view.
        /// </summary>
        [DispId(3)]
        IADExplodedView CurrentExplodedView { [Description("Returns current exploded view in this assembly session.")] get; }
    }
    #endregion
}
