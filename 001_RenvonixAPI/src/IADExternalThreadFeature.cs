/*
 * Declares, for COM, read-only access to an external thread feature. It extends the part-feature
 * interface with the thread's diameters, length, chamfer flag and callout text. Unlike the other
 * files, it applies its attributes by their full names, which has the same effect as the short
 * forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
    [ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("4293C34F-8D37-4dfe-B410-6BDE754211B4")]
    [DescriptionAttribute("IADExternalThreadFeature interface")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IADExternalThreadFeature : IADPartFeature
    {
        /// <summary>
        /// MajorDiameter is returned as a plain double. MinorDiameter and ThreadLength come back as
        /// IADParameter objects, so only those two give the caller a parameter object.
        /// </summary>
        [DispId(1)]
        double MajorDiameter { [DescriptionAttribute("Returns the major diameter of the external thread feature.")] get; }
        [DispId(2)]
        IADParameter MinorDiameter { [DescriptionAttribute("Returns the IADParameter which defines the minor diameter of this external thread feature.")] get; }
        [DispId(3)]
        IADParameter ThreadLength { [DescriptionAttribute("Returns the IADParameter which defines the thread length of this external thread feature.")] get; }
        /// <summary>
        /// HasEdgeChamfer is a plain flag; no chamfer parameter is exposed here.
        /// </summary>
        [DispId(4)]
        bool HasEdgeChamfer { [DescriptionAttribute("Returns true if the external thread feature is creating a chamfer on the circular edge.")] get; }
        /// <summary>
        /// Callout and CalloutRTF return the same callout in two forms. Read CalloutRTF when the
        /// special symbols must be kept.
        /// </summary>
        [DispId(5)]
        string Callout { [DescriptionAttribute("Returns a plain text string containing the callout for the external thread feature.  If the callout contained one of the special Symbols it will be changed to a regular character.  Use the CalloutRTF property to get the rich text string if needed.")] get; }
        [DispId(6)]
        string CalloutRTF { [DescriptionAttribute("Returns a rich text format string containing the callout for the external thread feature.")] get; }
    }
}
