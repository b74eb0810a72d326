using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADDesignAxes interface.
	[GuidAttribute("DFE9F38A-A24E-4194-B23F-146D285F6EE5")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignAxes interface")]
	public interface IADDesignAxes
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a numerical index into the collection, returns the corresponding design axis")]
		IADDesignAxis Item(object index);



		// Count
		[DispId(1)]
		int Count {[Description("Returns the number of design axes in this collection")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection")]get;}



		// Session
		[DispId(3)]
		IADDesignSession Session {[Description("Returns the design session for the collection")]get;}



		// CreateBy2Points
		[DispId(4)]
		[Description("Creates a design axis given two points/vertices")]
		IADDesignAxis CreateBy2Points([In]IADOccurrence pOccurrence1, [In, MarshalAs(UnmanagedType.IDispatch)]object pPoint1, [In]IADOccurrence pOccurrence2, [In, MarshalAs(UnmanagedType.IDispatch)]object pPoint2, [In, DefaultParameterValue("")]string name);



		// CreateFromCylindricalFace
		[DispId(5)]
		[Description("Creates a design axis touching a cylindrical face")]
		IADDesignAxis CreateFromCylindricalFace([In]IADOccurrence pOccurrence, [In]IADFace pFace, [In, DefaultParameterValue("")]string name);



		// CreateBy2Planes
		[DispId(6)]
		[Description("Creates a design axis from two intersecting design planes/faces")]
		IADDesignAxis CreateBy2Planes([In]IADOccurrence pOccurrence1, [In, MarshalAs(UnmanagedType.IDispatch)]object pPlane1, [In]IADOccurrence pOccurrence2, [In, MarshalAs(UnmanagedType.IDispatch)]object pPlane2, [In, DefaultParameterValue("")]string name);



	}


	#endregion
}
