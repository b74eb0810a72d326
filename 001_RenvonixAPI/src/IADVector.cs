/*
 * Read-only direction vector with X, Y and Z components and a length. Normalize returns a separate
 * vector, and IsEqualTo compares this vector against another.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADVector interface
	//

	[Guid("8BEE896D-B026-4840-AC65-B98B1405E1C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADVector interface")]
	public interface IADVector
	{
		[DispId(1)] 
		double X { [Description("Gets the X direction component")] get; }
		[DispId(2)] 
		double Y { [Description("Gets the Y direction component")] get; }
		[DispId(3)] 
		double Z { [Description("Gets the Z direction component")] get; }
		[DispId(4), Description("Returns whether this vector is equal to the given vector")] bool IsEqualTo(IADVector pVector);
		/// <summary>
		/// Normalize hands back a separate vector object, so callers must use the returned value to
		/// get the unit vector.
		/// </summary>
		[DispId(5), Description("Returns the normalized vector. This vector remains unchanged.")] IADVector Normalize();
		[DispId(6)] 
		double Length { [Description("Returns the length of the vector")] get; }
	}
}
