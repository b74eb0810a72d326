using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADDesignAxis interface.
	[GuidAttribute("B4190F49-05D2-413a-BC68-6864B2437798")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADDesignAxis interface")]
	public interface IADDesignAxis
	{
		// Type
		[DispId(1)]
		ADObjectType Type {[Description("Returns a pre-defined constant that identifies the type of this object.")]get;}



		// Name
		[DispId(2)]
		string Name {[Description("Gets/sets this design axis's name.")]get;set;}



		// AxisType
		[DispId(3)]
		ADDesignGeometryType AxisType {[Description("Returns a pre-defined constant that identifies how this design geometry was created.")]get;}



		// Root
		[DispId(4)]
		IADRoot Root {[Description("Returns the automation root")]get;}



		// Session
		[DispId(5)]
		IADDesignSession Session {[Description("Returns the design session for the design axis.")]get;}



		// GetGeometry
		[DispId(6)]
		[Description("Outputs a point on the axis and a direction vector.")]
		void GetGeometry(out IADPoint ppPoint1, out IADPoint ppVector);


		// Parameters
		[DispId(7)]
		IObjectCollector Parameters {[Description("Get a collection object containing IADParameter objects associated with this design geometry.")]get;}



		// SourceObjects
		[DispId(8)]
		IObjectCollector SourceObjects {[Description("Get a collection object containing IADTargetProxy objects.")]get;}



		// Delete
		[DispId(9)]
		[Description("Deletes the design axis.")]
		void Delete();


		// Direction
		[DispId(10)]
		IADVector Direction	{[Description("Returns the direction of the axis.")]get;}
	}


	#endregion
}
