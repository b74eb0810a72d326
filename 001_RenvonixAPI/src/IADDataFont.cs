using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADDataFont interface.
	[GuidAttribute("D6395B93-E317-4637-9451-C5FFA61D3509")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDataFont interface")]
	public interface IADDataFont
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Gets the type of this object")]get;}



		// Name
		[DispId(2)]
		string Name {[Description("Gets the name of the font")]get;}



		// Size
		[DispId(3)]
		double Size {[Description("Gets the size of the font")]get;}



		// IsItalic
		[DispId(4)]
		bool IsItalic {[Description("Returns true if text is in Italics")]get;}



		// IsUnderline
		[DispId(5)]
		bool IsUnderline {[Description("Returns true if text is Underline")]get;}



		// IsStrikeThrough
		[DispId(6)]
		bool IsStrikeThrough {[Description("Returns true if text is StrikeThrough")]get;}

	}


	#endregion
}
