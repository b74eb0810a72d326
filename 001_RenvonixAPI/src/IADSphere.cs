/*
 * Describes a spherical surface by its center point and radius. The inherited IADSurface members
 * supply the type, normals and parametric evaluation, and these DispIds are numbered apart from
 * those.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADSphere interface
	//

	[Guid("A16D828E-DB24-4452-A6F5-6CA1368AEBE8")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADSphere interface")]
	public interface IADSphere : IADSurface
	{		
		[DispId(1)] 
		IADPoint Center { [Description("Gets the center point of the Sphere")] get;}
		[DispId(2)] 
		double		 Radius { [Description("Gets the radius of the Sphere")] get;}
		
	}
}
