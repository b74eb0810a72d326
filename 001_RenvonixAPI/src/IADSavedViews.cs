/*
 * A COM collection of the saved views in a design, looked up by name or index and enumerable from
 * scripting clients.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
namespace ValreVo
{
	[Guid("033A1513-0507-45db-AD4C-B652B003215B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComVisible(true)]
	[Description("IADSavedViews interface")]
	public interface IADSavedViews
	{
		[Description("Returns an enumerator for the collection")]
		[DispId(-4)]
		System.Collections.IEnumerator GetEnumerator();
		/// <summary>
		/// DispId 0 makes Item the default member, so late-bound callers can index the collection
		/// directly by name or position.
		/// </summary>
		[Description("Given a view\'s name or index, returns the saved view")]
		[DispId(0)]
		IADSavedView Item(object index);
		[DispId(1)]
		int Count { [Description("Gets count of saved views in this collection")] get; }
		[DispId(2)]
		DIEnum Enum { [Description("Returns an enumerator for the collection")] get; }
	}//interface IADSavedViews
}//namespace ValreVo
