/*
 * Describes one user for COM clients by its object type constant, name and automation root.
 * IADUsers collections and the team membership calls pass these objects around.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// IADUser interface
	//

	[Guid("C47AA15A-6B48-4a00-B8D8-4F3FD9E4674A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADUser interface")]
	public interface IADUser
	{
		[DispId(1)] ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)] string Name { [Description("Returns this user's name")] get; }
		[DispId(3)] IADRoot Root { [Description("Returns the automation root")] get; }
	}
}
