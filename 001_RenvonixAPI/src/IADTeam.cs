/*
 * Exposes one team to COM clients: its name and members, role management and removal. Members come
 * back as an IADUsers collection and roles as IADTeamRoles.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADTeam interface
	//

	[Guid("18B9AD52-1EDA-4317-A1DA-F48057E672D6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADTeam interface")]
	public interface IADTeam
	{
		[DispId(1)] ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)] string Name { [Description("Returns this team's name")] get; }
		/// <summary>
		/// The IADUsers collection returned here yields IADUser objects through its Item and its
		/// enumerator.
		/// </summary>
		[DispId(3)] IADUsers TeamMembers { [Description("Returns a collection of members in this team")] get; }
		[DispId(4)] IADRoot Root { [Description("Returns the automation root")] get; }
		[DispId(5), Description("Adds speicified user as a new member of this team and returns the member's interface")] void AddMember([In] IADUser pUser);
		[DispId(6), Description("Checks if specified user is a member of this team and if so returns the member's interface")] bool IsMember([In] IADUser pUser);
		[DispId(7), Description("Removes this team")] void Remove();
		/// <summary>
		/// AddRole takes a role name and returns the new role; AssigneRoleToMember then refers to a
		/// role by that same name string.
		/// </summary>
		[DispId(8), Description("Add a role to this team")] IADTeamRole AddRole([In] string roleName);
		[DispId(9), Description("Assign a role to a team member")] void AssigneRoleToMember([In] IADUser pUser, [In] string roleName);
		[DispId(10)] IADTeamRoles Roles {[Description("Returns a collection of roles in this team")] get;}
	}
}
