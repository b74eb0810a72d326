/*
 * Declares the dual COM interface for a drawing session, extending IADSession with exports to
 * STEP, DWG and DXF and an export of the bill of materials as a .csv file. Each method takes only
 * the target file path.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDrawingSession
    ///	Guid: 134EA0F1-F368-4c02-AD49-CD4592D53AE4
    /// </summary>
    [ComVisible(true), 
    Description("IADDrawingSession interface"),
    GuidAttribute("134EA0F1-F368-4c02-AD49-CD4592D53AE4"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDrawingSession : IADSession
    {
        /// <summary>
        /// DispIds are scoped to each interface, so DispId 1 here is unrelated to DispId 1 on
        /// IADDesignSession, even though both are named ExportSTEP.
        /// </summary>
        [DispId(1), Description("Exports the drawing session as an Renvonix STEP file at the specified filepath")]
        void ExportSTEP([In] string fileName);

        [DispId(2), Description("Exports the drawing session as a AUTOCAD DWG file at the specified filepath")]
        void ExportDWG([In] string fileName);

        [DispId(3), Description("Exports the drawing session as a AUTOCAD DXF file at the specified filepath")]
        void ExportDXF([In] string fileName);

        /// <summary>
        /// The method is called obsolete only in its description. No ObsoleteAttribute is applied,
        /// so compilers raise no warning.
        /// </summary>
        [DispId(4), Description("Export the bill of materials as a .csv file at the specified path. This is an obsolete method.")]
        void ExportBOM([In] string fileName);
    }
    #endregion
}
