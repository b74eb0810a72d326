/*
 * Declares the read-only dual COM view of one exploded view in an assembly session. It gives the
 * view's name, identifier, whether it is current, its steps, and the world transform of an
 * occurrence in the exploded state.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADExplodedView
    ///	Guid: 9485DE5F-6F27-4db0-BCAC-22CE8B9F70C7
    /// </summary>
    [ComVisible(true),
    Description("IADExplodedView interface"),
    GuidAttribute("9485DE5F-6F27-4db0-BCAC-22CE8B9F70C7"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADExplodedView
    {
        [DispId(1)]
        ADObjectType Type { [Description("Gets the type of this object")] get; }

        [DispId(2)]
        string Name { [Description("Gets the name of this exploded view")] get; }

        [DispId(3)]
        IADAssemblySession Session { [Description("Returns the assembly session for this set of exploded views")] get; }

        [DispId(4)]
        IADRoot Root { [Description("Returns the automation root")] get; }

        [DispId(5)]
        bool IsCurrent { [Description("Return whether the view is a current view")] get; }

        [DispId(6)]
        IADExplodedViewSteps ExplodedViewSteps { [Description("Gets the steps created in the exploded view")] get; }

        /// <summary>
        /// IADExplodedViews.Item accepts this identifier, so a stored identifier can be used to
        /// find the view again.
        /// </summary>
        [DispId(7)]
        string Identifier { [Description("Gets the unique identifier for this exploded view")] get; }

        /// <summary>
        /// Takes a single occurrence and returns its world transform in the exploded state as one
        /// result, rather than as per-step segments.
        /// </summary>
        [DispId(8), Description("Gets the world transform for the occurrence in exploded state")]
        IADTransformation GetTransformForOccurrence([In] IADOccurrence pOccurrence);
    }
    #endregion
}
