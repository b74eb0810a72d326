using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections;

namespace ValreVo
{
	#region Interfaces

	// IADDesignPoint interface.
	[GuidAttribute("4930ED59-E3ED-4c13-B5D5-38DDB76A5763")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignPoint interface")]
	public interface IADDesignPoint
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Returns a pre-defined constant that identifies the type of this object")]get;}



		// Name
		[DispId(2)]
		string Name {[Description("Gets/sets this design point's name")]get;set;}



		// PointType
		[DispId(3)]
		ADDesignGeometryType PointType {[Description("Returns a pre-defined constant that identifies how this design geometry was created")]get;}



		// Root
		[DispId(4)]
		IADRoot Root {[Description("Returns the automation root")]get;}



		// Session
		[DispId(5)]
		IADDesignSession Session {[Description("Returns the design session for the design point")]get;}



		// Geometry
		[DispId(6)]
		IADPoint Geometry {[Description("Returns the point definition")]get;}



		// Parameters
		[DispId(7)]
		IObjectCollector Parameters {[Description("Get a collection object containing IADParameter objects associated with this design geometry")]get;}



		// SourceObjects
		[DispId(8)]
		IObjectCollector SourceObjects {[Description("Get a collection object containing IADTargetProxy objects")]get;}



		// Delete
		[DispId(9)]
		[Description("Deletes current design point")]
		void Delete();
	}


	// IADDesignPoints interface.
	[GuidAttribute("52DAABB5-628C-4fbf-A18A-36F3773FA935")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignPoints interface")]
	public interface IADDesignPoints
	{
		// GetEnumerator
		[DispId(-4)]
		[Description("Returns an enumerator for the collection")]
		IEnumerator GetEnumerator();



		// Item
		[DispId(0)]
		[Description("Given a numerical index into the collection, returns the corresponding design point")]
		IADDesignPoint Item(object index);



		// Count
		[DispId(1)]
		int Count {[Description("Returns the number of design points in this collection")]get;}



		// Enum
		[DispId(2)]
		DIEnum Enum {[Description("Returns an enumerator for the collection")]get;}



		// Session
		[DispId(3)]
		IADDesignSession Session {[Description("Returns the design session for the collection")]get;}



		// CreatePoint
		[DispId(4)]
		[Description("Creates a design point given X, Y and Z coordinates")]
		IADDesignPoint CreatePoint([In] double XCoord, [In] double YCoord, [In] double ZCoord, [In, DefaultParameterValue("")]string name);



		// CreatePointFromCircularEdge
		[DispId(5)]
		[Description("Creates a design point at the center of a circular edge")]
		IADDesignPoint CreatePointFromCircularEdge([In] IADOccurrence pOccurrence, [In]IADEdge pEdge, [In, DefaultParameterValue("")]string name);
	}


	#endregion
}
