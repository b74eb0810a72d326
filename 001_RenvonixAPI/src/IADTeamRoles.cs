/*
 * Collection of team roles that offers COM For Each enumeration, lookup by name or position
 * through the object-typed Item, a count and an Enum property.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("98872FB4-A7CB-436d-91C6-6696699E1955"), InterfaceType(ComInterfaceType.InterfaceIsDual), ComVisible(true), Description("IADTeamRoles interface")]
	public interface IADTeamRoles
	{
		[DispId(-4), Description("Returns an enumerator for the collection")] IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound code can write roles(x) directly.
		/// </summary>
		[DispId(0), Description("Given role's name or an index into the collection, returns IADTeamRole interface")] IADTeamRole Item(object index);
		[DispId(1)] int Count { [Description("Returns the number of IADTeamRole in this collection")] get;}	
		[DispId(2)] DIEnum Enum { [Description("Returns an enumerator for the collection")] get;}		
	}
}
