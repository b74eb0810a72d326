using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADDesignPlane interface.
	[GuidAttribute("B2435CEA-AF54-47ac-AE75-4119BBECB4C5")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignPlane interface")]
	public interface IADDesignPlane
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Returns a pre-defined constant that identifies the type of this object.")]get;}



		// Name
		[DispId(2)]
		string Name {[Description("Gets/sets this design plane's name")]get;set;}



		// PlaneType
		[DispId(3)]
		ADDesignGeometryType PlaneType {[Description("Returns a pre-defined constant that identifies how this design geometry was created")]get;}



		// Root
		[DispId(4)]
		IADRoot Root {[Description("Returns the automation root")]get;}



		// Session
		[DispId(5)]
		IADDesignSession Session {[Description("Returns the design session for the design plane")]get;}



		// GetGeometry
		[DispId(6)]
		[Description("Returns the lower, upper, and top left corner points for the plane")]
		void GetGeometry(out IADPoint ppPoint1, out IADPoint ppPoint2, out IADPoint ppPoint3);



		// Normal
		[DispId(7)]
		IADVector Normal {[Description("Returns the plane normal")]get;}



		// Parameters
		[DispId(8)]
		IObjectCollector Parameters {[Description("Get a collection object containing IADParameter objects associated with this design geometry")]get;}



		// SourceObjects
		[DispId(9)]
		IObjectCollector SourceObjects {[Description("Get a collection object containing IADTargetProxy objects")]get;}



		// Delete
		[DispId(10)]
		[Description("Deletes the design plane")]
		void Delete();
	}


	// IADDesignPlanes interface.
	[GuidAttribute("0357E5EB-7E85-4a90-B52F-99948809806E")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignPlanes interface.")]
	public interface IADDesignPlanes
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection.")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a numerical index into the collection, returns the corresponding design plane.")]
		IADDesignPlane Item(object index);



		// Count
		[DispId(1)]
		int Count {[Description("Returns the number of design planes in this collection.")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection.")]get;}



		// Session
		[DispId(3)]
		IADDesignSession Session {[Description("Returns the design session for the collection.")]get;}



		// CreateBy3Points
		[DispId(4)]
		[Description("Create design plane by three points/vertices.")]
		IADDesignPlane CreateBy3Points([In] IADOccurrence pOccurrence1, [In, MarshalAs(UnmanagedType.IDispatch)] object pPnt1, [In] IADOccurrence pOccurrence2, [In, MarshalAs(UnmanagedType.IDispatch)] object pPnt2, [In] IADOccurrence pOccurrence3, [In, MarshalAs(UnmanagedType.IDispatch)] object pPnt3, [In, DefaultParameterValue("")] string name);



		// CreateAtOffsetToPlane
		[DispId(5)]
		[Description("Create design plane by offsetting existing plane or planar face; offset can be negative.")]
		IADDesignPlane CreateAtOffsetToPlane([In] IADOccurrence pOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object pPlaneObject, [In] object Offset, [In, DefaultParameterValue("")] string name);



		// CreateAtAngleToPlane
		[DispId(6)]
		[Description("Create design plane at an angle to existing plane/face and passing through an axis/edge.")]
		IADDesignPlane CreateAtAngleToPlane([In] IADOccurrence pPlaneOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object pPlane, [In] IADOccurrence pAxisOcc, [In, MarshalAs(UnmanagedType.IDispatch)] object pAxis, [In] object Angle, [In, DefaultParameterValue("")] string name);

	}


	#endregion
}
