/*
 * Declares the dual COM collection of steps in an exploded view, with for-each enumeration,
 * default-member lookup, a count and a second enumerator.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADExplodedViewSteps
    ///	Guid: 0896C891-8A11-443f-B4C9-7527C0148942
    /// </summary>
    [ComVisible(true), 
    Description("IADExplodedViewSteps interface"),
    GuidAttribute("0896C891-8A11-443f-B4C9-7527C0148942"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADExplodedViewSteps
    {
        [DispId(-4), Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index is an object carried as a VARIANT, so a client can pass either a step's name
        /// or a numeric index.
        /// </summary>
        [DispId(0), Description("Given an exploded view step's name or index, returns the exploded view step")]
        IADExplodedViewStep Item(object index);

        [DispId(1)]
        int Count { [Description("Gets count of exploded view steps in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }
    }
    #endregion
}
