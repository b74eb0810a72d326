using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ValreVo
{
	#region Interfaces

	// IADCylinder interface.
	[GuidAttribute("DB731A14-374F-41ac-BEBE-F5FC0199F655")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Description("IADCylinder interface")]
	public interface IADCylinder : IADSurface
	{
		// BasePoint
		[DispId(1)]
		IADPoint BasePoint {[Description("Gets center point of bottom face of cylinder")]get;}



		// Axis
		[DispId(2)]
		IADVector Axis {[Description("Gets vector along cylinder's height whose magnitude measures cylinder height")]get;}



		// Radius
		[DispId(3)]
		double Radius {[Description("Gets radius of cylinder")]get;}

	}


	#endregion
}
