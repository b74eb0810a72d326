/*
 * Collection of users, as returned by IADTeam.TeamMembers, with For Each support through DispId
 * -4, Item as the default member, a count and an Enum property.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	//
	// IADUsers interface
	//

	[Guid("2E231F97-BDC1-4d2e-B020-CE98085BC905")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADUsers interface")]
	public interface IADUsers
	{
		[DispId(-4), Description("Returns an enumerator for the collection")] IEnumerator GetEnumerator();
		/// <summary>
		/// index is typed object, so COM callers pass it as a variant.
		/// </summary>
		[DispId(0), 
		Description("Given an index into the collection, returns the corresponding user's interface")] IADUser Item(object index);
		[DispId(1)] int Count { [Description("Returns the number of users in this collection")]	get;}	
		[DispId(2)] DIEnum Enum { [Description("Returns an enumerator for the collection")] get;}		
	}
}
