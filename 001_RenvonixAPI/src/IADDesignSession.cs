/*
 * Declares the COM-visible dual interface for a design session, extending IADSession with file
 * exports, feature regeneration and read-only access to design properties, reference points, axes
 * and planes, configurations, saved views and view state. Because the interface is dual, each
 * member is reachable both through the vtable and through IDispatch by its DispId. Scripting
 * clients bind by those numbers, while compiled clients bind by declaration order. Changing a
 * DispId, or reordering members, breaks clients already bound to the old layout.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
    #region Interface

    /// <summary>
    ///	Interface: IADDesignSession
    ///	Guid: 591B330B-4AF7-4dc5-B7CA-E68E6CBE12E8
    /// </summary>
    [ComVisible(true), 
    Description("IADDesignSession interface"),
    GuidAttribute("591B330B-4AF7-4dc5-B7CA-E68E6CBE12E8"), 
    InterfaceType(ComInterfaceType.InterfaceIsDual)] 
    public interface IADDesignSession : IADSession
    {
        /// <summary>
        /// DispIds 1 through 6 are the export entry points and differ only in target format. Extra
        /// settings for a format arrive through the added parameters of ExportSAT and ExportSTL.
        /// </summary>
        [DispId(1), Description("Exports the design session as an Renvonix STEP file at the specified filepath")]
        void ExportSTEP([In] string fileName);

        [DispId(2), Description("Exports the design session as ISO AP203 STEP file at the specified filepath")]
        void ExportAP203([In] string fileName);

        [DispId(3), Description("Exports the design session as ISO AP214 STEP file at the specified filepath")]
        void ExportAP214([In] string fileName);

        [DispId(4), Description("Exports the design session as an IGES file at the specified filepath")]
        void ExportIGES([In] string fileName);

        [DispId(5), Description("Exports the design session as an ACIS SAT file at the specified filepath")]
        void ExportSAT([In] string fileName, [In] int version);

        /// <summary>
        /// The tessellation controls maxCellSize, normalDeviation and surfaceDeviation are required
        /// doubles with no defaults. ExportSTL2 at DispId 11 takes only the path and uses the
        /// stored STL preferences instead.
        /// </summary>
        [DispId(6), Description("Exports the design session as an STL file at the specified filepath")]
        void ExportSTL([In] string fileName, [In] double maxCellSize, [In] double normalDeviation, [In] double surfaceDeviation);

        [DispId(7), Description("Export the bill of materials as a .csv file at the specified path. This is an obsolete method.")]
        void ExportBOM([In] string fileName);

        /// <summary>
        /// deepRegenerate has no default in this declaration, so every caller must choose it
        /// explicitly.
        /// </summary>
        [DispId(8), Description("Regenerate all the features of the design in this session")]
        void RegenerateDesign([In] bool deepRegenerate);

        [DispId(9)]
        IADDesignProperties DesignProperties { [Description("Returns the design properties of the design")] get; }

        [DispId(10)]
        bool HasErrors { [Description("Returns true if the design has errors")] get; }

        [DispId(11), Description("Exports the design session as an STL file at the specified filepath using the user's STL preferences")]
        void ExportSTL2([In] string fileName);

        /// <summary>
        /// This is a separate method with its own DispId, not an overload of ExportSAT, because
        /// IDispatch binds members by name and cannot tell overloads apart. It adds only the
        /// color-attribute flag.
        /// </summary>
        [DispId(12), Description("Exports the design as an ACIS SAT file at the specified filepath")]
        void ExportSAT2([In] string fileName, [In] int version, [In] bool saveColorAttribute);

        [DispId(13)]
        IADDesignPoints DesignPoints { [Description("Returns a collection of design points for this session")] get; }

        [DispId(14)]
        IADDesignAxes DesignAxes { [Description("Returns a collection of design axes for this session")] get; }

        [DispId(15)]
        IADDesignPlanes DesignPlanes { [Description("Returns a collection of design planes for this session")] get; }

        /// <summary>
        /// This is a method rather than a property because it needs an ADAccuracySetting argument,
        /// which selects the accuracy of the returned properties.
        /// </summary>
        [DispId(16), Description("Returns the physical properties of this design")]
        IADPhysicalProperties PhysicalProperties([In] ADAccuracySetting accuracy);

        [DispId(17)]
        IADTransformation ViewTransform { [Description("Returns view transformation of this design session")] get; }

        [DispId(18)]
        double ModelTolerance { [Description("Returns Model tolerance")] get; }

        /// <summary>
        /// This is the only member of this interface with a setter, so it is the one place here
        /// where a client changes session state outside exports and regeneration.
        /// </summary>
        [DispId(19)]
        IADConfiguration ActiveConfiguration { [Description("Gets/sets the Active Configuration for this design session")] get; set; }

        [DispId(20)]
        IADConfigurations Configurations { [Description("Returns collection of configurations present in this design session")] get; }

        [DispId(21)]
        IADSavedViews SavedViews { [Description("Gets all the saved views for this session")] get; }

        /// <summary>
        /// Both points are passed by reference and marked In and Out, so the client supplies point
        /// objects and the call may replace them. The results are in screen coordinates.
        /// </summary>
        [DispId(22), Description("Returns view extents of this design session, in screen co-ordinates")]
        void ViewExtents([In, Out]ref IAD2DPoint pUpperLeft, [In, Out]ref IAD2DPoint pBottomRight);

        [DispId(23)]
        bool IsSectioning { [Description("Returns true if design has a current active section view.")] get; }

        [DispId(24)]
        IADIGESOptions IGESOptions { [Description("Returns IADIGESOptions containing the currently selected IGES options.")] get; }

        [DispId(25)]
        IADPoint CameraPosition { [Description("Returns an IADPoint with the current location of the camera in this design session")] get; }

        /// <summary>
        /// The value is returned as an int, and the property has no setter, so the facet setting
        /// can be read but not changed here.
        /// </summary>
        [DispId(26)]
        int CircularFacets { [Description("Gets the current display setting for the minimal circular facets option of the design.")] get; }

        [DispId(27)]
        bool IsPerspective { [Description("Returns true if the design is in perspective view mode, rather than orthogonal.")] get; }
    }
    #endregion
}
