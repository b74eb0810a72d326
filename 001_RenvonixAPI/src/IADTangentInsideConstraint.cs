/*
 * Exposes a tangent-inside assembly constraint, adding to the inherited constraint members just an
 * offset parameter that may be absent.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("82E2103C-06F9-4d4b-A040-5656C111CFC4"),ComVisible(true), InterfaceType( ComInterfaceType.InterfaceIsDual ), Description("IADTangentInsideConstraint interface")]
	public interface IADTangentInsideConstraint : IADAssemblyConstraint
	{
		[DispId(1)] IADParameter Offset { [Description("Gets the Offset Parameter if it exists")] get; }
	}
}
