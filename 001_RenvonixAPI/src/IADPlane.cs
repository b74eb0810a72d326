/*
 * Extends the surface interface with the two read-only values that fix a plane: a point lying on
 * it and its normal vector.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("EB9DB43E-FAD2-4c05-8A3B-36FDAF3570B7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADPlane interface")]
	public interface IADPlane : IADSurface
	{
		#region Properties
		[DispId(1)]
		IADPoint RootPoint { [Description("Gets root point of Plane")] get; }
		[DispId(2)]
		IADVector Normal { [Description("Gets Plane normal")] get; }
		#endregion
	}
}
