using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADCone interface.
	[GuidAttribute("71B4A236-5AE1-4209-96DB-C8A45C384294")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCone interface")]
	public interface IADCone : IADSurface
	{
		// BasePoint
		[DispId(1)]
		IADPoint BasePoint {[Description("Gets center point of bottom face of cone")]get;}



		// Axis
		[DispId(2)]
		IADVector Axis {[Description("Gets vector along cone's height whose magnitude measures cone height")]get;}



		// Radius
		[DispId(3)]
		double Radius {[Description("Gets radius of bottom face of cone")]get;}



		// HalfAngle
		[DispId(4)]
		double HalfAngle {[Description("Gets half angle for the cone")]get;}



		// IsExpanding
		[DispId(5)]
		bool IsExpanding {[Description("Gets whether the radius is increasing in the axis direction")]get;}

	}


	#endregion
}
