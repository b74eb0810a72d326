/*
 * A dual COM interface for one repository: its type, name, top folder and owning automation root,
 * plus calls that grant, revoke and test access for users, teams and roles. The grant and revoke
 * calls take IObjectCollector lists, which the root creates through NewObjectCollector, so a
 * caller can build them from Root before calling Publish or UnPublish.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace ValreVo
{
	[Guid("4390925E-605C-4ec3-87C1-1E771A7D1C5E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADRepository interface")]
	public interface IADRepository
	{
		#region Properties
		[DispId(1)]
		ADObjectType Type { [Description("Returns a pre-defined constant that identifies the type of this object")] get; }
		[DispId(2)]
		string Name { [Description("Returns the repository's name")] get; }
		[DispId(3)]
		IADFolder RootFolder { [Description("Returns interface to the repository's top most folder")] get; }
		[DispId(4)]
		IADRoot Root { [Description("Returns the automation root")] get; }
		#endregion
		#region Methods
		[Description("Makes the entire repository accessible to specified users, teams and roles")]
		[DispId(5)]
		void Publish([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles);
		[Description("Makes the entire repository inaccessible to specified users, teams and roles")]
		[DispId(6)]
		void UnPublish([In] IObjectCollector pUsers, [In] IObjectCollector pTeams, [In] IObjectCollector pRoles);
		/// <summary>
		/// Unlike UnPublish, this takes no lists and leaves only the owner with access, after which
		/// IsPublished is described as reporting false.
		/// </summary>
		[Description("Makes the entire repository inaccessible to All, other than the owner")]
		[DispId(7)]
		void UnPublishToAll();
		[Description("Determines if the repository is accessible to anyone other than the owner")]
		[DispId(8)]
		bool IsPublished();
		[Description("Determines if the repository is accessible to the specified Team")]
		[DispId(9)]
		bool IsPublishedToTeam([In] IADTeam pTeam);
		[Description("Determines if the repository is accessible to the specified User")]
		[DispId(10)]
		bool IsPublishedToUser([In] IADUser pUser);
		[Description("Determines if the repository is accessible to the specified Role")]
		[DispId(11)]
		bool IsPublishedToRole([In] IADTeamRole pRole);
		#endregion
	}//interface IADRepository
}//namespace ValreVo
