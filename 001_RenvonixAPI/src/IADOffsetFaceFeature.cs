/*
 * Declares the dual COM interface for an offset-face feature. It adds to IADPartFeature the
 * selected faces and the single parameter that drives the offset.
 */
using System;
using System.Runtime.InteropServices;

namespace ValreVo
{
    /// <summary>
    /// Summary description for IADOffsetFaceFeature.
    /// </summary>
    [Guid("C85B34EC-E715-4fd9-9E8D-0B4905E698CB")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [System.ComponentModel.Description("IADOffsetFaceFeature interface")]
    public interface IADOffsetFaceFeature : IADPartFeature
    {
        [DispId(1)]
        IObjectCollector OffsetFaces { [System.ComponentModel.Description("Returns the faces selected to offset if available")] get; }

        /// <summary>
        /// The offset is an IADParameter, so its amount is read or changed through that parameter's
        /// Value, Equation and Units rather than as a plain number.
        /// </summary>
        [DispId(2)]
        IADParameter OffsetParameter { [System.ComponentModel.Description("Returns the offset parameter")] get; }

    }
}
