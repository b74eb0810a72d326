using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADCompositeFigure interface.
	[GuidAttribute("635D96E7-2593-479a-8FD3-E7A354BB1D98")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCompositeFigure interface")]
	public interface IADCompositeFigure
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a numerical index into the collection, returns the corresponding constituent sketch figure.")]
		IADSketchFigure Item(object index);



		// Count
		[DispId(1)]
		int Count {[Description("Returns the number of constituent sketch figures in this composite figure")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection")]get;}



		// ShapePattern
		[DispId(3)]
		IADSketchShapePattern ShapePattern {[Description("Returns the sketch shape pattern which owns this composite figure")]get;}

	}


	#endregion
}
