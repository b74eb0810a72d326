/*
 * Pairs an assembly occurrence with a target object. Target is marshaled as IDispatch, so callers
 * receive it late-bound whatever its concrete type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADTargetProxy interface
	//

	[Guid("FDD89A8C-9235-4f8f-8CE3-4B3BFDFEDB9E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADTargetProxy interface")]
	public interface IADTargetProxy
	{
		[DispId(1)] 
		IADOccurrence Occurrence { [Description("Returns the occurrence of this target proxy")] get;}
		[DispId(2)] 
		object Target { [Description("Returns the object of this target proxy")] [return: MarshalAs(UnmanagedType.IDispatch)] get;}
	}
}
