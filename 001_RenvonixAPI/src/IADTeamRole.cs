/*
 * Describes a single team role: its object type constant, the role's name, the name of the team it
 * belongs to and the automation root. Every member is read-only.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// IADTeamRole interface
	//

	[Guid("0424BB75-6AA9-4249-9EA7-E25CF0FDBD5A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADTeamRole interface")]
	public interface IADTeamRole
	{
		[DispId(1)] ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)] string RoleName { [Description("Returns this Role's name")] get; }
		[DispId(3)] string TeamName { [Description("Returns this Role's team name")] get; }
		[DispId(4)] IADRoot Root { [Description("Returns the automation root")] get; }
	}
}
