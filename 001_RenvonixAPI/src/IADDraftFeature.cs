/*
 * Declares the read-only dual COM view of a draft feature, adding to IADPartFeature the draft
 * angle, the outward or inward direction flag, the neutral plane reference and the drafted faces.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDraftFeature
    ///	Guid: E1032973-2D79-4ff9-8865-802671F47FB8
    /// </summary>
    [ComVisible(true), 
    Description("IADDraftFeature interface"),
    GuidAttribute("E1032973-2D79-4ff9-8865-802671F47FB8"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDraftFeature : IADPartFeature
    {
        /// <summary>
        /// The angle is an IADParameter rather than a number, so its value is read through that
        /// parameter object.
        /// </summary>
        [DispId(1)]
        IADParameter DraftAngleParameter { [Description("Returns the angle parameter of how much a given face or faces must be drafted")] get; }

        [DispId(2)]
        bool IsOutwardDraft { [Description("Returns True if the draft is to be outward")] get; }

        [DispId(3)]
        IADTargetProxy DraftNeutralPlane { [Description("Returns the draft neutral plane")] get; }

        /// <summary>
        /// The faces come back in a general IObjectCollector rather than a typed face collection.
        /// </summary>
        [DispId(4)]
        IObjectCollector DraftFaces { [Description("Returns the faces used for drafting")] get; }
    }
    #endregion
}
