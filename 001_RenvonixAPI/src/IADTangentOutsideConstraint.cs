/*
 * Exposes a tangent-outside assembly constraint; apart from the inherited constraint members it
 * adds only an offset parameter, which may be absent.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("8C43DC51-7F39-49f3-A62D-1EECAAEEEBD2"),ComVisible(true), InterfaceType( ComInterfaceType.InterfaceIsDual ), Description("IADTangentOutsideConstraint interface")]
	public interface IADTangentOutsideConstraint : IADAssemblyConstraint
	{
		[DispId(1)] IADParameter Offset { [Description("Gets the Offset Parameter if it exists")] get; }
	}
}
