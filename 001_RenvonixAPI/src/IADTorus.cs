/*
 * Describes a torus surface by its center, its axis vector and two radii: the major radius and the
 * radius of the circular cross section. IADSurface supplies the shared surface members.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADTorus interface
	//

	[Guid("2F003E24-9404-4357-94F3-CEF9BAEE831B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADTorus interface")]
	public interface IADTorus : IADSurface
	{
		[DispId(1)] 
		IADPoint Center { [Description("Gets center point of Torus")] get; }
		[DispId(2)] 
		IADVector Axis { [Description("Gets normal of the Torus")] get; }
		[DispId(3)] 
		double MajorRadius { [Description("Gets radius of Torus")] get; }
		[DispId(4)] 
		double MinorRadius { [Description("Gets radius of circular cross section used to create Torus")] get; }
	}
}
