/*
 * Declares the read-only dual COM view of one step in an exploded view: its name, description,
 * place in the sequence, parent view and the occurrences it moves. For each moved occurrence, the
 * step returns an initial transform, a segment count and one transformation per segment.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADExplodedViewStep
    ///	Guid: 93B4CAC6-7CEA-40d6-837C-E434926F28C5
    /// </summary>
    [ComVisible(true), 
    Description("IADExplodedViewStep interface"),
    GuidAttribute("93B4CAC6-7CEA-40d6-837C-E434926F28C5"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADExplodedViewStep
    {
        [DispId(1)]
        ADObjectType Type { [Description("Gets the type of this object")] get; }

        [DispId(2)]
        string Name { [Description("Gets the name of this exploded view step")] get; }

        [DispId(3)]
        IADExplodedView ExplodedView { [Description("Gets the exploded view for this step")] get; }

        /// <summary>
        /// SerialNumber gives this step's position within the sequence of steps held by its
        /// exploded view.
        /// </summary>
        [DispId(4)]
        int SerialNumber { [Description("Gets the serial number of the step in the sequence of steps")] get; }

        [DispId(5)]
        IADOccurrences Occurrences { [Description("Gets the occurrences transformed in this step")] get; }

        /// <summary>
        /// The collector holds one IADTransformation per segment, so an occurrence with 3 segments
        /// yields 3 transformations, matching SegmentCount for that occurrence.
        /// </summary>
        [DispId(6), Description("Gets an IObjectCollector of IADTransformation objects, corresponding to each segment for this occurrence")]
        IObjectCollector SegmentTransformations([In] IADOccurrence occurrence);

        [DispId(7), Description("Gets count of the segments for this occurrence")]
        int SegmentCount([In] IADOccurrence occurrence);

        [DispId(8)]
        string Description { [Description("Gets the description associated with this step")] get; }

        /// <summary>
        /// Takes the same occurrence argument as the segment methods and returns that occurrence's
        /// initial transformation.
        /// </summary>
        [DispId(9), Description("Gets initial transformaion of the occurrence")]
        IADTransformation InitialTransform([In] IADOccurrence pOccurrence);
    }
    #endregion
}
