/*
 * Declares COM-visible dual interfaces of the ValreVo automation library, each with a fixed GUID
 * and a description string that type libraries show. Eight have no members, so they serve only as
 * types that signatures can name. The geometry factory is the one interface with a callable
 * method.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	// Interfaces named by other interfaces of this library; no member of them is called here.
	[Guid("6D0C0001-5E1A-4B2C-9F3D-A1B2C3D40000")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADOccurrence interface")]
	public interface IADOccurrence
	{
	}

	/// <summary>
	/// The GUID is the interface's COM identity, so changing it, or reusing one already taken here,
	/// breaks clients bound to the old value.
	/// </summary>
	[Guid("6D0C0002-5E1A-4B2C-9F3D-A1B2C3D40001")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADHoleFeature interface")]
	public interface IADHoleFeature
	{
	}

	[Guid("6D0C0003-5E1A-4B2C-9F3D-A1B2C3D40002")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADLump interface")]
	public interface IADLump
	{
	}

	[Guid("6D0C0004-5E1A-4B2C-9F3D-A1B2C3D40003")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADLumps interface")]
	public interface IADLumps
	{
	}

	[Guid("6D0C0005-5E1A-4B2C-9F3D-A1B2C3D40004")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADLoop interface")]
	public interface IADLoop
	{
	}

	[Guid("6D0C0006-5E1A-4B2C-9F3D-A1B2C3D40005")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADLoops interface")]
	public interface IADLoops
	{
	}

	[Guid("6D0C0007-5E1A-4B2C-9F3D-A1B2C3D40006")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADInterferences interface")]
	public interface IADInterferences
	{
	}

	[Guid("6D0C0008-5E1A-4B2C-9F3D-A1B2C3D40007")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADIGESOptions interface")]
	public interface IADIGESOptions
	{
	}

	[Guid("6D0C0100-5E1A-4B2C-9F3D-A1B2C3D40100")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADGeometryFactory interface")]
	public interface IADGeometryFactory
	{
		/// <summary>
		/// Late-bound callers reach CreateTransform through IDispatch by DispId 1, so the number
		/// must stay fixed. The array arrives by reference as a SAFEARRAY of 8-byte reals.
		/// </summary>
		[DispId(1)]
		[Description("Creates a transformation from a zero-based array of 16 doubles")]
		IADTransformation CreateTransform([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] ref Array pArray);
	}
}
