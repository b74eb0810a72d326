/*
 * Declares the read-only dual COM view of a sketch dimension, linking it to the parameter that
 * drives its value and exposing its object type, dimension type, root and part session.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDimension
    ///	Guid: FE5C1BBB-3725-422e-9F10-DFBB03D72334
    /// </summary>
    [ComVisible(true), 
    Description("IADDimension interface"),
    GuidAttribute("FE5C1BBB-3725-422e-9F10-DFBB03D72334"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDimension
    {
        [DispId(1)]
        IADParameter Parameter { [Description("Returns parameter associated with this dimension")] get; }

        [DispId(2)]
        ADObjectType Type { [Description("Get the object type")] get; }
        
        /// <summary>
        /// DimensionType tells which kind of dimension this is, whereas Type at DispId 2 is the
        /// general object type tag shared with other objects.
        /// </summary>
        [DispId(3)]
        ADDimensionType DimensionType { [Description("Returns the dimension type (Radial/Linear/Diametric)")] get; }

        [DispId(4)]
        IADRoot Root { [Description("Returns the automation root")] get; }

        [DispId(5)]
        IADPartSession Session { [Description("Returns the part session for the collection")] get; }
    }
    #endregion
}
