using System;
using System.Runtime.InteropServices;

namespace ValreVo
{
	/// <summary>
	/// Summary description for IADOccurrences.
	/// </summary>
	[Guid("E1F4DA56-3383-4827-BE0A-8469395BA577")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
    [System.ComponentModel.Description("IADOccurrences interface")]
    public interface IADOccurrences
	{
        [DispId(-4)]
        [System.ComponentModel.Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        [System.ComponentModel.Description("Given an Occurrence's name or index, returns its Occurrence")]
        IADOccurrence Item(object index);

        [DispId(1)]
        int Count { [System.ComponentModel.Description("Gets count of Occurrences in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [System.ComponentModel.Description("Returns an enumerator for the collection")] get; }

        /// <summary>
        /// Adds an empty part Occurrence to the session/assembly. 
        /// Optionally the part is flagged as a sheet metal part also can be specified an initial transformation
        /// </summary>
        /// 
        /// <param name="name">Name of part to add</param>
        /// <param name="isSheetMetal">True if this part is made from sheet metal</param>
        /// <param name="pTransform">Initial transformation for the part (null for origin)</param>
        /// <returns>IADOccurrence</returns>
        [DispId(3)]
        [System.ComponentModel.Description("Adds an empty part Occurrence")]
        IADOccurrence AddEmptyPart([In] string name, [In]bool isSheetMetal, [In] ValreVo.IADTransformation pTransform);

        /// <summary>
        /// Adds an empty Assembly Occurrence to the session/assembly. 
        /// Optionally can be specified the initial transformation for the new assembly
        /// </summary>
        /// 
        /// <param name="name">Name of assembly to add</param>
        /// <param name="pTransform">Initial transformation for the assembly (null for origin)</param>
        /// <returns>IADOccurrence</returns>
        [DispId(4)]
        [System.ComponentModel.Description("Adds an empty Assembly Occurrence")]
		IADOccurrence AddEmptyAssembly([In] string name, [In] ValreVo.IADTransformation pTransform);

        /// <summary>
        /// Adds an Occurrence of a part or subassembly which can be input as ADDesignSession, ADFolderItem or a Windows file-path string
        /// </summary>
        /// 
        /// <param name="designObject">Input object could be ADDesignSession, ADFolderItem or a Windows file-path-string for a saved design</param>
        /// <param name="pTransform">Initial transformation for the new part or assembly (null for origin)</param>
        /// <returns>IADOccurrence</returns>
        [DispId(5)]
        [System.ComponentModel.Description("Adds an Occurrence of a part or subassembly which can be input as IADDesignSession, IADFolderItem or a Windows file-path string")]
        IADOccurrence Add([In] ref object designObject, [In] ValreVo.IADTransformation pTransform);
	}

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

        [DispId(2)]
        IADParameter OffsetParameter { [System.ComponentModel.Description("Returns the offset parameter")] get; }

    }

	/// <summary>
	/// Summary description for IADParameter.
	/// </summary>
	[Guid("C6427A08-343F-4a13-AE23-B11D97E0A4D3")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]	
	[ComVisible(true)]
    [System.ComponentModel.Description("IADParameter interface")]
    public interface IADParameter
	{

        [DispId(1)]
        ValreVo.ADObjectType Type { [System.ComponentModel.Description("Returns a pre-defined constant that identifies the type of this object")] get; }

        [DispId(2)]
        ValreVo.ADParameterType ParameterType { [System.ComponentModel.Description("Returns the type of the parameter")] get; }

        [DispId(3)]
        ValreVo.IADRoot Root { [System.ComponentModel.Description("Returns the automation root")] get; }

        [DispId(4)]
        string Name { [System.ComponentModel.Description("Sets/Returns the name of the parameter")] get; set; }

        [DispId(5)]
        double Value { [System.ComponentModel.Description("Sets/Returns the value of the parameter")] get; set; }

        [DispId(6)]
        string Equation { [System.ComponentModel.Description("Sets/Returns current equation of the parameter")] get; set; }

        /// <summary>
        /// Sets/Returns the 'externally driven' property for the parameter
        /// </summary>
        [DispId(7)]
        bool ExternallyDriven { [System.ComponentModel.Description("Sets/Returns the 'externally driven' property for the parameter")] get; set; }

        /// <summary>
        /// Gets/Sets the Units of the parameter's value
        /// </summary>
        [DispId(8)]
        ValreVo.ADUnits Units { [System.ComponentModel.Description("Sets/Returns the units for the parameter's value")] get; set; }

        [DispId(9)]
        string comment { [System.ComponentModel.Description("Sets/Returns the comment for the parameter")] get; set; }

        [DispId(10)]
        string SourceDocumentID { [System.ComponentModel.Description("Sets/Returns the source Document ID for an externally driven parameter")] get; set; }

        [DispId(11)]
        string SourceItemID { [System.ComponentModel.Description("Sets/Returns the source Item ID for an externally driven parameter")] get; set; }

        [DispId(12)]
        [System.ComponentModel.Description("Removes the parameter")]
        void Remove();

	}

    /// <summary>
    /// Summary description for IADParameters.
    /// </summary>
    [Guid("D7D87458-500F-4e0d-AB8C-B496C5DDF5E5")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [System.ComponentModel.Description("IADParameters Interface")]
    public interface IADParameters
    {
        [DispId(-4)]
        [System.ComponentModel.Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        [DispId(0)]
        [System.ComponentModel.Description("Given a name or numerical index into the collection, returns the corresponding parameter")]
        IADParameter Item(object index);

        [DispId(1)]
        int Count { [System.ComponentModel.Description("Returns the number of parameters in this collection")] get; }

        [DispId(2)]
        DIEnum Enum { [System.ComponentModel.Description("Returns an enumerator for the collection")] get; }

        [DispId(3)]
        [System.ComponentModel.Description("Creates a new parameter and returns its interface")]
        IADParameter NewParameter([In]string name, [In]ValreVo.ADParameterType type);

        [DispId(4)]
        [System.ComponentModel.Description("Open a parameter transaction")]
        void OpenParameterTransaction();

        [DispId(5)]
        [System.ComponentModel.Description("Close a parameter transaction")]
        void CloseParameterTransaction();

        [DispId(6)]
        [System.ComponentModel.Description("Cancel a parameter transaction")]
        void CancelParameterTransaction();
    }

	/// <summary>
	/// Summary description for IADPartFeature.
	/// </summary>
	[Guid("B345B5A4-98DA-4c15-B9B8-D3BB53854AD7")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]	
	[ComVisible(true)]
    [System.ComponentModel.Description("IADPartFeature interface")]
    public interface IADPartFeature
	{

        [DispId(1)]
        ADObjectType Type { [System.ComponentModel.Description("Returns a pre-defined constant that identifies the type of this object")] get; }

        [DispId(2)]
        string Name { [System.ComponentModel.Description("Sets/Returns the name of this part feature")] get; set; }

        /// <summary>
        /// Returns the root of the automation object model
        /// </summary>
        /// 
        /// <returns>IADRoot interface for automation</returns>
        [DispId(3)]
        ValreVo.IADRoot Root { [System.ComponentModel.Description("Returns the automation root")] get; }

        [DispId(4)]
        IADSession Session { [System.ComponentModel.Description("Returns the session to which this feature belongs")] get; }

        [DispId(6)]
        ADPartFeatureType FeatureType { [System.ComponentModel.Description("Returns the feature type (extrusion, revolution etc.)")] get; }

        [DispId(7)]
        bool IsSuppressed { [System.ComponentModel.Description("Sets/Returns the suppression state of this feature")] get; set; }

        [DispId(8)]
        [System.ComponentModel.Description("Removes feature from design")]
        void Delete();

        [DispId(9)]
        bool HasError { [System.ComponentModel.Description("Return True if error was encountered in computing the feature")] get; }

        [DispId(10)]
        [System.ComponentModel.Description("Returns lower left and upper right corners of a 3D box")]
        void GetExtents(out ValreVo.IADPoint ppLower, out ValreVo.IADPoint ppUpper);

        [DispId(11)]
        bool IsSheetMetalFeature { [System.ComponentModel.Description("Returns whether this feature is a sheet metal feature")] get; }

        [DispId(12)]
        IADFaces Faces { [System.ComponentModel.Description("Returns all the faces that comprise this feature.")] get; }

    }
}
