/*
 * A read-only dual COM interface for a 3D point, exposing X, Y and Z as doubles; plane root
 * points, physical extents and saved-view camera and target positions in these interfaces are
 * returned as this type.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("D823497E-7965-4808-A681-62DE11A420F6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADPoint interface")]
	public interface IADPoint
	{
		#region Properties
		[DispId(1)]
		double X { [Description("Returns the X coordinate of the 3D point.")] get; }
		[DispId(2)]
		double Y { [Description("Returns the Y coordinate of the 3D point.")] get; }
		[DispId(3)]
		double Z { [Description("Returns the Z coordinate of the 3D point.")] get; }
		#endregion
	}//interface IADPoint
}//namespace ValreVo
