/*
 * Declares the dual COM collection of design surfaces in a part session: enumeration, lookup, a
 * count and a method that imports surfaces from a file. GetEnumerator and Item use the reserved
 * DispIds that let scripting clients iterate with for-each and call the collection directly as its
 * default member.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDesignSurfaces
    ///	Guid: 0B7191E7-2B8F-4f34-8B9E-4F483DB8A8FC
    /// </summary>
    [ComVisible(true), 
    Description("IADDesignSurfaces interface"),
    GuidAttribute("0B7191E7-2B8F-4f34-8B9E-4F483DB8A8FC"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDesignSurfaces
    {
        /// <summary>
        /// DispId -4 is the reserved new-enum id that COM clients query in order to iterate the
        /// collection.
        /// </summary>
        [DispId(-4), Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The index is an object, so it travels as a VARIANT. DispId 0 makes Item the default
        /// member.
        /// </summary>
        [DispId(0), Description("Given a numerical index into the collection, returns the corresponding design surface")]
        IADDesignSurface Item(object index);

        [DispId(1)]
        int Count { [Description("Returns the number of design surfaces in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }

        [DispId(3)]
        IADPartSession Session { [Description("Returns the part session for the collection")] get; }

        /// <summary>
        /// overridingUnit records ADUnits.AD_UNITLESS as its default, so clients that honor
        /// defaults may omit it. The return value is a collector rather than a single surface.
        /// </summary>
        [DispId(4), Description("Insert Surface(s) from the given file")]
        IObjectCollector InsertFromFile([In] string fileName, [In] ADFaceProcessingType faceProcessingType, [In] bool healOption, [In] bool makeTolerantOption, [In, DefaultParameterValue(ADUnits.AD_UNITLESS)] ADUnits overridingUnit);
    }
    #endregion
}
