/*
 * Collection of teams shaped like the role and user collections: an enumerator under DispId -4,
 * Item as the default member taking a name or an index, Count and Enum.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.ComponentModel;
namespace ValreVo
{
	[Guid("20779B1A-BB18-494b-822F-FEA7E9462016"),ComVisible(true),InterfaceType(ComInterfaceType.InterfaceIsDual), Description("IADTeams interface")]

	public interface IADTeams
	{
		[DispId(-4), Description("Returns an enumerator for the collection")] IEnumerator GetEnumerator();
		[DispId(0), Description("Given a team's name or an index into the collection, returns the team interface")] IADTeam Item(object index);
		[DispId(1)] int Count { [Description("Returns the number of teams in this collection")] get;}	
		[DispId(2)] DIEnum Enum { [Description("Returns an enumerator for the collection")] get;}		
	}
}
