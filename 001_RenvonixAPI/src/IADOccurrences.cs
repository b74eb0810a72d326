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
        /// <summary>
        /// DispId -4 is the standard new-enum id that For Each relies on. Enum offers a second
        /// enumerator through the type DIEnum.
        /// </summary>
        [DispId(-4)]
        [System.ComponentModel.Description("Returns an enumerator for the collection")]
        System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Item takes a VARIANT holding either an occurrence name or a numeric index. DispId 0 lets
        /// callers write occurrences(x).
        /// </summary>
        [DispId(0)]
        [System.ComponentModel.Description("Given an Occurrence's name or index, returns its Occurrence")]
        IADOccurrence Item(object index);

        /// <summary>
        /// Count is read-only.
        /// </summary>
        [DispId(1)]
        int Count { [System.ComponentModel.Description("Gets count of Occurrences in this collection")] get; }

        /// <summary>
        /// Add accepts a design session, a folder item or a file path in one by-reference VARIANT.
        /// A null transformation on any add places the new occurrence at the origin.
        /// </summary>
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
}
