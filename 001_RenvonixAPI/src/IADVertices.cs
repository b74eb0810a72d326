/*
 * Collection of a part's vertices with For Each enumeration, a count, an Enum property and the
 * owning part session. Unlike the user and team collections, its Item takes an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;
namespace ValreVo
{
	//
	// ADVertices interface
	//

	[Guid("83FD7BE3-8257-409d-AB3A-F53018AC7009")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADVertices interface")]
	public interface IADVertices
	{
		[DispId(-4), Description("Returns an enumerator for the collection")] 
		IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes Item the default member; the int parameter means lookups go by position
		/// only, not by name.
		/// </summary>
		[DispId(0), Description("Given a numerical index into the collection, returns the corresponding Vertex")] 
		IADVertex Item(int index);
		[DispId(1)] 
		int Count { [Description("Returns the number of Vertices in this collection")] get;}	
		[DispId(2)] 
		DIEnum Enum { [Description("Returns an enumerator for the collection")] get;}
		[DispId(3)] 
		IADPartSession Session { [Description("Returns the part session for the collection")] get;}
	}
}
