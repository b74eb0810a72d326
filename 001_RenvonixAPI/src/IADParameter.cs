/*
 * Declares the dual COM interface for a named parameter in a design. Its name, value, equation,
 * units and comment can be both read and written, and Remove deletes the parameter. A parameter
 * can also be flagged as externally driven, with SourceDocumentID and SourceItemID recording where
 * it comes from. Instances come from IADParameters, and features such as fillet and offset face
 * return them to expose their dimensions.
 */
using System;
using System.Runtime.InteropServices;

namespace ValreVo
{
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

        /// <summary>
        /// ParameterType is an ADParameterType, the same enum passed to IADParameters.NewParameter.
        /// Type, by contrast, identifies the kind of automation object.
        /// </summary>
        [DispId(2)]
        ValreVo.ADParameterType ParameterType { [System.ComponentModel.Description("Returns the type of the parameter")] get; }

        [DispId(3)]
        ValreVo.IADRoot Root { [System.ComponentModel.Description("Returns the automation root")] get; }

        [DispId(4)]
        string Name { [System.ComponentModel.Description("Sets/Returns the name of the parameter")] get; set; }

        /// <summary>
        /// Value is a bare double, so it needs Units to be meaningful. Equation is held separately
        /// as text.
        /// </summary>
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

        /// <summary>
        /// SourceDocumentID and SourceItemID only describe a source when ExternallyDriven is set.
        /// </summary>
        [DispId(10)]
        string SourceDocumentID { [System.ComponentModel.Description("Sets/Returns the source Document ID for an externally driven parameter")] get; set; }

        [DispId(11)]
        string SourceItemID { [System.ComponentModel.Description("Sets/Returns the source Item ID for an externally driven parameter")] get; set; }

        [DispId(12)]
        [System.ComponentModel.Description("Removes the parameter")]
        void Remove();

	}
}
