/*
 * Declares the dual COM interface for a fillet feature. It extends IADPartFeature with read-only
 * access to the selected edges or faces, the radius mode and the parameters that drive the radius.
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
    /// The interface representing fillet features
    /// </summary>
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("FF940AD5-4025-4eee-80D1-387DAB509CBE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [DescriptionAttribute("IADFilletFeature interface")]
    public interface IADFilletFeature : IADPartFeature
    {
        [DispId(1)]
        IObjectCollector EdgesOrFaces { [DescriptionAttribute("Returns the collection of Edges/Faces selected to fillet. Note that if the original Edges/Faces were consumed by this feature or any other, it can not be obtained.")] get; }
        /// <summary>
        /// Reading IsConstantRadius first tells a caller whether to use the single ConstantRadius
        /// parameter or the start and end parameter collections.
        /// </summary>
        [DispId(2)]
        bool IsConstantRadius { [DescriptionAttribute("Returns whether Constant Radius is used")] get; }
        /// <summary>
        /// The radius is exposed as an IADParameter, not a number, so its amount is read or changed
        /// through that parameter's Value, Equation and Units.
        /// </summary>
        [DispId(3)]
        IADParameter ConstantRadius { [DescriptionAttribute("Returns the parameter driving the Constant Radius if available")] get; }
        /// <summary>
        /// Start and end radius parameters come back as two separate collectors rather than as
        /// pairs.
        /// </summary>
        [DispId(4)]
        IObjectCollector StartRadiusParams { [DescriptionAttribute("Returns the collection of Start Radius parameters if available")] get; }
        [DispId(5)]
        IObjectCollector EndRadiusParams { [DescriptionAttribute("Returns the collection of End Radius parameters if available")] get; }
        [DispId(6)]
        bool TangentPropagate { [DescriptionAttribute("Returns True if TangentPropagate option was used")] get; }
    }
}
